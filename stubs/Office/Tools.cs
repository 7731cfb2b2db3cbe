// Stand-in for the VSTO runtime (Microsoft.Office.Tools), for running the add-in off Windows: the add-in base, the ribbon and its controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Microsoft.Office.Tools.Ribbon;

namespace Microsoft.Office.Tools
{
    public class AddInBase : Component
    {
        public RibbonBase[] Ribbons = new RibbonBase[0];
        public event EventHandler Startup, Shutdown;

        protected virtual RibbonBase[] CreateRibbonObjects() { return new RibbonBase[0]; }

        /// <summary>Office's part at load: creates the ribbons, raises Startup, then each ribbon's Load.</summary>
        public void OnStartup()
        {
            Ribbons = CreateRibbonObjects();
            if (Startup != null) Startup(this, EventArgs.Empty);
            foreach (RibbonBase r in Ribbons) r.OnLoad();
        }

        /// <summary>Office's part at exit: each ribbon's Close, then Shutdown.</summary>
        public void OnShutdown()
        {
            foreach (RibbonBase r in Ribbons) r.OnClose();
            if (Shutdown != null) Shutdown(this, EventArgs.Empty);
        }
    }
}

namespace Microsoft.Office.Tools.Word
{
    public class ApplicationFactory
    {
        public RibbonFactory GetRibbonFactory() { return new RibbonFactory(); }
    }
}

namespace Microsoft.Office.Tools.Ribbon
{
    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);
    public delegate void RibbonUIEventHandler(object sender, RibbonUIEventArgs e);
    public class RibbonControlEventArgs : EventArgs { public RibbonControl Control; }
    public class RibbonUIEventArgs : EventArgs { }

    public class RibbonBase : Component
    {
        public RibbonFactory Factory;
        public string Name;
        public List<RibbonTab> Tabs = new List<RibbonTab>();
        public event RibbonUIEventHandler Load;
        public event EventHandler Close;
        protected RibbonBase(RibbonFactory factory) { Factory = factory; }

        public void OnLoad() { if (Load != null) Load(this, new RibbonUIEventArgs()); }
        public void OnClose() { if (Close != null) Close(this, EventArgs.Empty); }
    }

    public class RibbonCollectionBase
    {
        private readonly AddInBase addIn;
        protected RibbonCollectionBase(AddInBase addIn) { this.addIn = addIn; }
        public T GetRibbon<T>() where T : RibbonBase { return addIn.Ribbons.OfType<T>().FirstOrDefault(); }
    }

    public class RibbonFactory
    {
        public RibbonTab CreateRibbonTab() { return new RibbonTab(); }
        public RibbonGroup CreateRibbonGroup() { return new RibbonGroup(); }
        public RibbonDialogLauncher CreateRibbonDialogLauncher() { return new RibbonDialogLauncher(); }
        public RibbonButton CreateRibbonButton() { return new RibbonButton(); }
        public RibbonToggleButton CreateRibbonToggleButton() { return new RibbonToggleButton(); }
        public RibbonMenu CreateRibbonMenu() { return new RibbonMenu(); }
        public RibbonSeparator CreateRibbonSeparator() { return new RibbonSeparator(); }
        public RibbonButtonGroup CreateRibbonButtonGroup() { return new RibbonButtonGroup(); }
        public RibbonComboBox CreateRibbonComboBox() { return new RibbonComboBox(); }
        public RibbonGallery CreateRibbonGallery() { return new RibbonGallery(); }
        public RibbonDropDownItem CreateRibbonDropDownItem() { return new RibbonDropDownItem(); }
    }

    public class RibbonControl
    {
        public string Name, Label, ScreenTip, SuperTip;
        public object Tag;
        public bool Enabled = true;
        /// <summary>
        /// Every control carries Click here, tabs and groups included, and any of them can raise
        /// it; in VSTO only clickable controls such as buttons, toggle buttons and galleries have a
        /// Click event.
        /// </summary>
        public event RibbonControlEventHandler Click;

        /// <summary>The host's part: the user clicks the control.</summary>
        public virtual void PerformClick()
        {
            if (Click != null) Click(this, new RibbonControlEventArgs { Control = this });
        }
    }

    public class RibbonTab : RibbonControl
    {
        public List<RibbonGroup> Groups = new List<RibbonGroup>();
        public RibbonUI RibbonUI = new RibbonUI();
    }

    public class RibbonUI
    {
        public string ActivatedTabMso;
        /// <summary>
        /// Only records the id; Office's IRibbonUI would switch the ribbon to that built-in tab.
        /// </summary>
        public void ActivateTabMso(string ControlID) { ActivatedTabMso = ControlID; }
    }

    public class RibbonGroup : RibbonControl
    {
        public List<RibbonControl> Items = new List<RibbonControl>();
        public RibbonDialogLauncher DialogLauncher;
        public event RibbonControlEventHandler DialogLauncherClick;

        /// <summary>The host's part: the user clicks the group's dialog launcher.</summary>
        public void PerformDialogLauncherClick()
        {
            if (DialogLauncher != null && DialogLauncherClick != null) DialogLauncherClick(this, new RibbonControlEventArgs { Control = this });
        }
    }

    public class RibbonDialogLauncher { }
    public class RibbonButton : RibbonControl { }
    public class RibbonSeparator : RibbonControl { }
    /// <summary>
    /// Has no Text, Items or TextChanged here, which VSTO's RibbonComboBox provides.
    /// </summary>
    public class RibbonComboBox : RibbonControl { }
    public class RibbonMenu : RibbonControl { public List<RibbonControl> Items = new List<RibbonControl>(); }
    public class RibbonButtonGroup : RibbonControl { public List<RibbonControl> Items = new List<RibbonControl>(); }

    public class RibbonToggleButton : RibbonControl
    {
        public bool Checked;
        public override void PerformClick()
        {
            Checked = !Checked;
            base.PerformClick();
        }
    }

    public class RibbonGallery : RibbonControl
    {
        public List<RibbonDropDownItem> Items = new List<RibbonDropDownItem>();
        public int SelectedItemIndex = -1;
        public event RibbonControlEventHandler ItemsLoading;

        /// <summary>The host's part: the user opens the gallery and picks item index.</summary>
        public void PerformClick(int index)
        {
            if (ItemsLoading != null) ItemsLoading(this, new RibbonControlEventArgs { Control = this });
            SelectedItemIndex = index;
            PerformClick();
        }
    }

    public class RibbonDropDownItem
    {
        public string Label, OfficeImageId;
        public Image Image;
    }
}
