/*
 * Serializable material setup: a .material path plus lists of texture, colour and float overrides
 * built from TextureConfig, ColorConfig and ValueConfig entries. All three lists start empty
 * rather than null.
 */
using System;
using ZalbeVik.CustomAttributes;
using UnityEngine;

namespace ZalbeVik
{
    #region 材质
    [System.Serializable]
    public class MaterialConfig
    {
        //材质路径
        [AssetToFilePath("材质", "资源路径", ".material")]
        public string MaterialPath = string.Empty;//.material
        //贴图配置集
        [Array("贴图", "贴图")]
        public TextureConfig[] Textures = new TextureConfig[] { };
        //颜色配置集
        [Array("颜色", "颜色")]
        public ColorConfig[] Colors = new ColorConfig[] { };
        //数值型配置集
        [Array("参数", "参数")]
        public ValueConfig[] FloatValues = new ValueConfig[] { };
    }
    #endregion
}
