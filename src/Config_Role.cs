/*
 * Defines a character asset as a ScriptableObject whose fields hold the look, skeleton, movement,
 * sounds, collider and skill settings of one role. Asset paths are strings tagged with
 * AssetToFilePath and an extension such as .bone, .audio or .item, while the other fields carry
 * Description labels. Animations are listed through AnimationConfig pairs, and two nested
 * serializable classes group the random standing actions and the hero skill names. The class has
 * no methods; it only holds data with defaults.
 */
using ZalbeVik.CustomAttributes;
using UnityEngine;
using System.ComponentModel;
namespace ZalbeVik
{
    //角色站立类型
    /// <summary>
    /// Values start at 1, so a zeroed field matches no named member.
    /// </summary>
    public enum RoleStandingType
    {
        UpRight=1,//直立
        /// <summary>
        /// SemiUpRight and Creep are pinned to 2 and 3 explicitly, so reordering the members does
        /// not change values already saved.
        /// </summary>
        SemiUpRight=2,
        Creep=3
    }
    #region 角色
    /// <summary>
    /// Several bone names have non-empty defaults (RootBone "center", LeftWeaponBone and
    /// RightWeaponBone), so a new asset names these bones before anyone edits it; ApprId and RideId
    /// start at 0.
    /// </summary>
    public class Role:ScriptableObject
    {
        #region 角色基本属性
        //标识ID
        [Description("外观Id")]
        public int ApprId;
        //角色骑马模式的ID
        [Description("骑马的角色外观ID")]
        public int RideId;
        //角色名称
        [Description("角色名称")]
        public string RoleName = string.Empty;

        //角色使用的骨架
        [AssetToFilePath("骨骼", "资源路径", ".bone")]
        public string Bone = string.Empty;

        //角色身高
        [Description("角色身高")]
        public float RoleHeight = 0;
        //角色站立类型
        [Description("站立类型")]
        public RoleStandingType StandingType = RoleStandingType.UpRight;
        //头顶名称显示高度
        [Description("头顶名称显示高度")]
        public float TitleHeight = 0.0f;
        /// <summary>
        /// EffectScale, StandardMoveSpeed and StandardPlayBackSpeed have no initializer and so
        /// start at 0, unlike Scale, which starts at Vector3.one.
        /// </summary>
        [Description("特效的缩放")]
        public float EffectScale;
        //标准移动速度
        [Description("标准移动速度")]
        public float StandardMoveSpeed;
        //标准移动动画的播放速率
        [Description("标准移动动画的播放速率")]
        public float StandardPlayBackSpeed;
        //角色前进脚步声
        [AssetToFilePath("前进脚步音效", "资源路径", ".audio")]
        public string ForwardStepFx = string.Empty;

        //角色后退脚步声
        [AssetToFilePath("后退脚步音效", "资源路径", ".audio")]
        public string BackwardStepFx = string.Empty;
        //显示角色出现时的音乐
        [AssetToFilePath("出现时的音效", "资源路径", ".audio")]
        public string ShowupMusic = string.Empty;
        #endregion

        #region 动画
        //动画配置集
        [Array("角色动画","角色动画配置，以'动画名称'->'动画文件'的方式配对")]
        public AnimationConfig[] Animations = new AnimationConfig[] { };
        #endregion

        #region 外观
        //基本外观
        [AssetToFilePath("基本外观", "资源路径", ".item")]
        public string[] BaseLook = new string[] {};
        //UI头像
        [Description("游戏里显示的UI头像")]
        public string UIFace = string.Empty;
        #endregion

        #region 角色控制属性
        //角色缩放值
        [Description("角色缩放值")]
        public Vector3 Scale = Vector3.one;

        //碰撞体大小
        [Description("碰撞大小")]
        public Vector3 ColliderBoxSize = Vector3.one;

        //碰撞体中心偏移量
        [Description("碰撞中心偏移")]
        public Vector3 ColliderBoxOffset = Vector3.zero;

        //碰撞体朝向
        [Description("碰撞体朝向")]
        public Quaternion ColliderBoxRotation = Quaternion.identity;

        //骑乘时隐藏左手武器
        [Description("骑乘时隐藏左手武器")]
        public bool RidingHideLeftWeapon = false;

        //骑乘时隐藏右手武器
        [Description("骑乘时隐藏右手武器")]
        public bool RidingHideRightWeapon = false;

        //根骨骼名称
        [Description("根骨骼名称")]
        public string RootBone = "center";

        //骑乘结合骨骼名称
        [Description("骑乘结合点骨骼名称")]
        public string RideBone = string.Empty;

        //左手上绑定武器的骨骼点名称
        [Description("左手武器骨骼点")]
        public string LeftWeaponBone = "LeftWeaponBone";

        //右手上绑定武器的骨骼点名称
        [Description("右手武器骨骼点")]
        public string RightWeaponBone = "RightWeaponBone";

        //站立随机动作
        [Description("站立随机动作")]
        public StandingFadeinActionConfig[] StandingFadeinActions = new StandingFadeinActionConfig[] { };
        #endregion

        //死亡时播放的动作
        [Description("死亡时播放的动作")]
        public string DeadAction = string.Empty;

        //名将与技能的混合设置
        [Description("名将与职业技能的混合设置")]
        public HeroSkillConfig HeroSkillMixingConfig = new HeroSkillConfig();
        /// <summary>
        /// One entry of StandingFadeinActions: an action name with an Odds value; Odds starts at 0
        /// and no range is enforced here.
        /// </summary>
        [System.Serializable]
        public class StandingFadeinActionConfig
        {
            public string ActionName = string.Empty;
            public float Odds;
        }
        /// <summary>
        /// Six skill names, one per category, all empty by default; the role creates an instance up
        /// front, so HeroSkillMixingConfig is not null on a new asset.
        /// </summary>
        [System.Serializable]
        public class HeroSkillConfig
        {
            [Description("普通攻击")]
            public string NormalAttack = string.Empty;
            [Description("瞬发技能")]
            public string InstantSkill = string.Empty;
            [Description("瞬发buff技能")]
            public string InstantBuffSkill = string.Empty;
            [Description("吟唱攻击技能")]
            public string CastingAttackSkill = string.Empty;
            [Description("吟唱buff技能")]
            public string CastingBuffSkill = string.Empty;
            [Description("特殊技能技能")]
            public string SpecialSkill = string.Empty;
        }
    }

    #endregion
}
