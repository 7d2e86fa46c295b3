/*
 * Update input with the same four unvalidated fields as the create input; the detail's Id is not
 * carried here.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.FileTransferDetails
{
    public class FileTransferDetailUpdateDto
    {        
        public string TargetPath { get; set; }
        
        public bool IsEnable { get; set; }
        
        public Guid? FactoryId { get; set; }
        
        public Guid? FileTransferId { get; set; }
        
    }
}
