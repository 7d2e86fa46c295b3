namespace Fentavan.iShare.Client.Forms.ProductionScheduling.WorkerOrder
{
    /// <summary>
    /// One cutting pattern of a saw file as LookSawPictureDialog reads it: its PTN2 line, its PTNR line and its
    /// 1-based number among the file's PTN2 lines.
    /// </summary>
    public class SawPictureContent
    {
        public string PTN2 { get; set; }

        public string PTNR { get; set; }

        public int PictureNo { get; set; }
    }
}
