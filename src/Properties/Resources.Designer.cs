namespace 公文排版.Properties
{
    /// <summary>
    /// 强类型资源类: 备份库在 WPS 下使用的图片.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("公文排版.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap FileEmailAsPdfEmailAttachment
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("FileEmailAsPdfEmailAttachment"))); }
        }

        internal static global::System.Drawing.Bitmap FileSaveAsWord97_2003
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("FileSaveAsWord97_2003"))); }
        }

        internal static global::System.Drawing.Bitmap SaveAsJpg
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("SaveAsJpg"))); }
        }

        internal static global::System.Drawing.Bitmap SaveAsPng
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("SaveAsPng"))); }
        }
    }
}
