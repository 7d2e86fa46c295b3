namespace pelvoVan.Application.Models.AutoPanelSizers.SawData
{
    /// <summary>
    /// One element of a saw job record. Elements are written one after another into a shared
    /// StringWriter, so the order in which they are written decides the layout of the output.
    /// Priority is the sort key used to put the elements in that order. Because the setter is
    /// public, changing Priority after the elements have been sorted does not move an element until
    /// they are sorted again. Two elements with the same Priority have no order defined by this
    /// contract. Write receives the whole Job, so an element may read any job data it needs, but it
    /// should only append its own text and leave the writer open for the elements that follow it.
    /// </summary>
    public interface IPtnrRecordElement
    {
        // Write the element into the stream
        void Write(System.IO.StringWriter streamWriter, Job job);

        // Get or set the priority for ordering purpose
        int Priority { get; set; }
    }
}
