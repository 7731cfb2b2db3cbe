namespace 公文排版
{
    /// <summary>
    /// 加载项类: Office 创建它, 再调用 OnStartup 创建功能区并引发功能区的 Load.
    /// </summary>
    public sealed partial class ThisAddIn : Microsoft.Office.Tools.AddInBase
    {
        internal Microsoft.Office.Interop.Word.Application Application;

        public ThisAddIn(Microsoft.Office.Tools.Word.ApplicationFactory factory, Microsoft.Office.Interop.Word.Application application)
        {
            Globals.Factory = factory;
            Globals.ThisAddIn = this;
            this.Application = application;
        }

        protected override Microsoft.Office.Tools.Ribbon.RibbonBase[] CreateRibbonObjects()
        {
            return new Microsoft.Office.Tools.Ribbon.RibbonBase[] { new Ribbon1() };
        }
    }

    internal sealed partial class Globals
    {
        internal static ThisAddIn ThisAddIn;
        internal static Microsoft.Office.Tools.Word.ApplicationFactory Factory;
        private static ThisRibbonCollection ribbons;

        internal static ThisRibbonCollection Ribbons
        {
            get { return ribbons ?? (ribbons = new ThisRibbonCollection(ThisAddIn)); }
        }
    }

    internal sealed partial class ThisRibbonCollection : Microsoft.Office.Tools.Ribbon.RibbonCollectionBase
    {
        internal ThisRibbonCollection(Microsoft.Office.Tools.AddInBase addIn) : base(addIn)
        {
        }
    }
}
