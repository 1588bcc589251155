/*
 * Serializable description of an effect bound to a bone: a .go asset path, an on/off flag, and
 * position, scale and rotation offsets. Active starts false and Scale starts at one.
 */
using UnityEngine;
using ZalbeVik.CustomAttributes;

namespace ZalbeVik
{
    #region 特效
    [System.Serializable]
    public class EffectConfig
    {
        //是否激活
        public bool Active = false;

        //加载路径节点
        [AssetToFilePath("特效资源", "资源路径", ".go")]
        public string EffectAssetPath = string.Empty;

        //绑定节点
        public string BindBone = string.Empty;

        //位移
        public Vector3 Position = Vector3.zero;

        //缩放
        public Vector3 Scale = Vector3.one;

        //旋转
        public Vector3 Rotation = Vector3.zero;
    }
    #endregion
}
