/*
 * Serializable material settings: a texture path keyed to a shader property name, and a colour
 * keyed to a colour property name, each chosen from a popup. Each StringPopup passes the same list
 * as labels and as stored values, so the saved string is the property name itself.
 */
using UnityEngine;
using System;
using ZalbeVik.CustomAttributes;

namespace ZalbeVik
{
    #region 贴图
    [System.Serializable]
    public class TextureConfig
    {
        //资源路径
        [AssetToFilePath("贴图", "资源路径", ".tex")]
        public string TexturePath = string.Empty;
        //配置名
         [StringPopup("配置名",
             new string[]{"_MainTex","_BumpMap","_Cube"},
            new string[] { "_MainTex", "_BumpMap", "_Cube" })]
        public string SettingName = string.Empty;
    }
    #endregion

    #region 颜色
    [System.Serializable]
    public class ColorConfig
    {
        //颜色值
        public Color ColorValue;
        //配置名
         [StringPopup("配置名",
             new string[]{"_Color","_SpecColor","_Emission","_ReflectColor"},
             new string[]{ "_Color", "_SpecColor", "_Emission", "_ReflectColor" })]
        public string ColorName = string.Empty;
    }
    #endregion
}
