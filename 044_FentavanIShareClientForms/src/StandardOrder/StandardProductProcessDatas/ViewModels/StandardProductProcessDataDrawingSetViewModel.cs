namespace Fentavan.iShare.Client.Forms.StandardOrder.StandardProductProcessDatas.ViewModels
{
    /// <summary>
    /// The drawing screen's settings, kept in DataBase\StandardProductDrawing.json: the drawings' folder and the
    /// wait time of a drawing request.
    /// </summary>
    public class StandardProductProcessDataDrawingSetViewModel
    {
        public int Time { get; set; }
        public string Path { get; set; }
    }
}
