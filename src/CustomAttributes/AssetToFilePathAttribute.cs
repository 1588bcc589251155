/*
 * Marks a string field as an asset file path, filtered either by a System.Type or by a file
 * extension.
 */
using UnityEngine;

namespace ZalbeVik.CustomAttributes
{
    //选择文件属性的自定义属性
    public class AssetToFilePathAttribute : PropertyAttribute
    {
        public string Lable { get; private set; }//控件上显示的文字
        public string AssetExt { get; private set; }//资源扩展名
        public string Tooltips { get; private set; }//选择文件窗口上显示的文字   
        public System.Type AssetType { get; private set; }//资源类型

        public AssetToFilePathAttribute(string lable, string tooltips, System.Type assetType)
        {
            Lable = lable;
            Tooltips = tooltips;
            AssetType = assetType;
        }

        public AssetToFilePathAttribute(string lable, string tooltips, string assetExt)
        {
            Lable = lable;
            Tooltips = tooltips;
            // Stored lowercased, so ".Bone" becomes ".bone"; each constructor sets only one of
            // AssetType and AssetExt, leaving the other null, and a null extension throws here.
            AssetExt = assetExt.ToLower();
        }
    }
}
