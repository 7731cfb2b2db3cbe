/*
 * Enables or disables every control in each group of the tabElsaZo tab, setting each item of a
 * group and, one level down, each item of a button group; items nested deeper keep their state.
 */
using Microsoft.Office.Tools.Ribbon;

namespace 公文排版
{
    public partial class ThisAddIn
    {
        /// <summary>
        /// 启用或禁用公文排版选项卡各组中的全部控件(按钮组中的控件也一并处理)
        /// </summary>
        public void ContorlEnable(bool enable)
        {
            foreach (RibbonGroup group in Globals.Ribbons.Ribbon1.tabElsaZo.Groups)
            {
                foreach (RibbonControl control in group.Items)
                {
                    control.Enabled = enable;
                    if (control is RibbonButtonGroup)
                    {
                        foreach (RibbonControl item in ((RibbonButtonGroup)control).Items)
                            item.Enabled = enable;
                    }
                }
            }
        }
    }
}
