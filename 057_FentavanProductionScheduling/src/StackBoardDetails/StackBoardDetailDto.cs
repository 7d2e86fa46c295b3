/*
 * Read shape of a stack board detail, with Id from EntityDto<Guid>. It has four properties that
 * the create and update DTOs lack: PictureNum, SendTime, ProcessingType and IsEngineerOrder.
 */
using Fentavan.Intergration.Domain.Shared.Optimizations.Boards;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.StackBoardDetails
{
    public class StackBoardDetailDto : EntityDto<Guid>
    {
        public string Matname { get; set; }
        
        public string MatID { get; set; }
        
        public decimal? Length { get; set; }
        
        public decimal? Width { get; set; }
        
        public decimal? Thickness { get; set; }
        
        public string RunNo { get; set; }
        
        public string StackID { get; set; }
        
        public int Position { get; set; }
        
        public int Parttype { get; set; }
        
        public int Mode { get; set; }
        
        public virtual int PictureNum { get; set; }
        
        /// <summary>
        /// SendTime is nullable, while PictureNum and ProcessingType default to 0 and
        /// IsEngineerOrder defaults to false.
        /// </summary>
        public virtual DateTime? SendTime { get; set; }
        
        /// <summary>
        /// ProcessingType is a plain int here, not the ProcessingType enum used by the stacking saw
        /// file settings.
        /// </summary>
        public virtual int ProcessingType { get; set; }
        
        public virtual bool IsEngineerOrder { get; set; }
    }
}
