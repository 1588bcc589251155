/*
 * Model asset tying a mesh to a control animation, weapon swing and hit sounds, skinning data and
 * visual extras. Paths use AssetToFilePath filters, and Textures and Effects reuse TextureConfig
 * and EffectConfig entries.
 */
using UnityEngine;
using System.ComponentModel;
using ZalbeVik.CustomAttributes;

namespace ZalbeVik
{
    /// <summary>
    /// Rotation defaults to (270, 0, 0) degrees rather than zero; FlashLight keeps two distances in
    /// x and y, both starting at zero; Textures and Effects start as empty arrays.
    /// </summary>
    public class Model : ScriptableObject
    {
        #region 模型基本信息
        //模型名称
        [Description("模型名称")]
        public string ModelName = string.Empty;

        //模型路径
        [AssetToFilePath("Mesh资源", "资源路径", ".mesh")]
        public string MeshPath = string.Empty;

        //动画
        [AssetToFilePath("效果控制动画", "资源路径", ".animation")]
        public string AnimationPath = string.Empty;

        //武器装备挥舞音效
        [AssetToFilePath("武器挥舞音效", "资源路径", ".audio")]
        public string AttackFXPath = string.Empty;

        //武器装备击中音效
        [AssetToFilePath("武器击中音效", "资源路径", ".audio")]
        public string HitFXPath = string.Empty;

        //蒙皮数据
        [AssetToFilePath("蒙皮数据", "资源路径", ".m2b")]
        public string SkinnedMeshBonePath = string.Empty;

        //模型的角度
        [Description("模型旋转角度，暂时只在编辑没有骨骼的角色时用到")]
        public Vector3 Rotation = new Vector3(270f, 0f, 0f);

        //最近最远绑定距离
        [Description("刀光相对刀柄的最近(x)和最远距离(y)")]
        public Vector2 FlashLight = Vector2.zero;

        #endregion

        #region 贴图材质映射
        //贴图配置集
        [Array("贴图", "贴图")]
        public TextureConfig[] Textures = new TextureConfig[] { };
        #endregion

        #region 模型绑定特效控制


        //特效配置集
        [Array("特效", "特效")]
        public EffectConfig[] Effects = new EffectConfig[] { };
        #endregion
    }
}
