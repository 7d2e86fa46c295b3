/*
 * Carries one uploaded file as a remote stream, together with its name and the shared document
 * group it belongs to.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.IO;
using Volo.Abp.Content;

namespace Fentavan.MessageService.Abp.SharedDocuments
{
    public class SharedDocumentFileInputWithStream
    {
        [Required]
        [StringLength(255)]
        public string Name { get;  set; }

        public Guid SharedDocumentGroupId { get;  set; }

        public IRemoteStreamContent File { get;  set; }
    }
}
