using System.Windows.Forms;

namespace 公文排版
{
    /// <summary>
    /// 纸张设置窗体: Ribbon1 持有它, 关闭时释放.
    /// </summary>
    public class frmPaperSetup : Form
    {
    }
}
