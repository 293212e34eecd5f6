namespace BRARENEX.Web.Models.Shared
{
    /// <summary>A row button of a grid. ShowIf, DisableIf and (with EvalDisplayText) DisplayText are expressions on the row "Obj".</summary>
    public class ButtonModel
    {
        public string Name { get; set; }
        public string DisplayText { get; set; }
        public bool EvalDisplayText { get; set; }
        public string Image { get; set; }
        public string Onclick { get; set; }
        public string ShowIf { get; set; }
        public string DisableIf { get; set; }
    }
}
