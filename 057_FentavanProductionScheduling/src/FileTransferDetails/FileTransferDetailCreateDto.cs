/*
 * Input for creating a file-transfer detail that ties a target path to an optional factory and
 * parent file transfer; it has no validation attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.FileTransferDetails
{
    public class FileTransferDetailCreateDto
    {        
        public string TargetPath { get; set; }
        
        public bool IsEnable { get; set; }
        
        public Guid? FactoryId { get; set; }
        
        public Guid? FileTransferId { get; set; }
        
    }
}
