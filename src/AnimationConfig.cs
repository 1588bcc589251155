/*
 * Serializable pairing of an animation name with the path of its clip, restricted by the path
 * attribute to .animation files.
 */
using System;
using ZalbeVik.CustomAttributes;

namespace ZalbeVik
{
    #region 骨骼动画
    [Serializable]
    public class AnimationConfig
    {
        //动画名称
        public string Name = string.Empty;

        //动画文件路径
        [AssetToFilePath("动画", "动画资源路径", ".animation")]
        public string ClipPath = string.Empty;
    }
    #endregion    
}
