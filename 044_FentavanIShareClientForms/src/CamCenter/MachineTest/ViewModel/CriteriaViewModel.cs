namespace Fentavan.iShare.Client.Forms.CamCenter.MachineTest.ViewModel
{
    /// <summary>
    /// One rule of a machining type's criteria list (the JSON of RotCriteria, DepthCriteria and the
    /// others in its ProcessTypeSetting): a DevExpress criteria string and the value the rule gives.
    /// The names are those of the stored JSON.
    /// </summary>
    public class CriteriaViewModel
    {
        public string criteria { get; set; }
        public string criteriaValue { get; set; }
    }
}
