using UnityEngine;
using System.ComponentModel;
using ZalbeVik.CustomAttributes;

//事件类型
/// <summary>
/// Stored by ordinal with no explicit values, so new members must go at the end or existing
/// assets will change meaning.
/// </summary>
public enum ActionEventType
{
    PLAY_ANIMATION,
    STOP_ANIMATION,
    PLAY_SOUND,
    STOP_SOUND,
    START_EFFECT,
    STOP_EFFECT,
    PLAY_DAMAGE,
    START_EFFECT_FIREBALL,
    START_SCREEN_EFFECT,
    START_AUDIO_FIREBALL,
    START_EFFECT_MAP
}
//播放模式
/// <summary>
/// Starts at 1, so a zeroed field matches no member.
/// </summary>
public enum ActionWrapMode
{
    ONCE = 1,//播放一次      
    EXT_END = 2//延时结束
}
//事件阶段
/// <summary>
/// Later members count up from 0; adding one in the middle renumbers everything after it.
/// </summary>
public enum EventPart
{
    NONE = 0,//没意义
    SING,//吟唱阶段
    FIRE,//发射阶段
    HIT,//技能击中阶段
    PLAYDAMAGE,//计算伤害阶段
    BUFFSTART,//buff添加阶段
    BUFFON,//buff持续阶段
    BUFFEND,//buff结束阶段
    FIREBALLHIT//fireball击中
}
//Action事件
namespace ZalbeVik.Action
{
    /// <summary>
    /// Timed skill action: a list of events, each fired at its startTime within the action.
    /// </summary>
    public class Action : ScriptableObject
    {
        //Action名字
        [Description("Action名字")]
        public string actionName = string.Empty;
        //Action ID
        [Description("Action ID")]
        public int id = 0;

        //选择action播放模式
        [Description("action播放模式")]
        public ActionWrapMode warpMode = ActionWrapMode.ONCE;

        //action结束时间
        [Description("结束时间")]
        public float endTime = 5;

        //是否是循环
        [Description("是否循环")]
        public bool isLoop = false;

        [System.Serializable]
        //具体创建Action事件的属性
        public class ActionEvent
        {
            //绑定点对象偏移
            [Description("偏移")]
            public Vector3 bindOffset;
            //Action事件的名字
            [Description("事件名字")]
            public string actionEventName = string.Empty;

            //选择action播放的类型
            [Description("事件类型")]
            public ActionEventType eventType = ActionEventType.PLAY_ANIMATION;

            //选择action事件触发的阶段
            [Description("事件触发阶段")]
            public EventPart eventPart = EventPart.NONE;

            //action事件激活的时间
            [Description("事件激活时间")]
            public float startTime = 0f;

            //特效路径 
			[AssetToFilePath("EffectPath","","")]
            public string sourcePath = string.Empty;

            //绑定点对象
            [Description("绑定骨骼名称")]
            public string bindTransform = string.Empty;

            //选择action的动画播放类型
            [Description("动画播放类型")]
            public WrapMode animationWrapmode = WrapMode.Once;

            //动画播放层级
            [Description("动画播放层级")]
            public int animationLayer = 0;

            //缩放
            [Description("缩放")]
            public float scale = 1;

            //是否启用刀光
            [Description("是否播放刀光")]
            public bool Weapontrail = false;

            //特效旋转
            [Description("特效旋转")]
            public Vector3 rotation = Vector3.zero;

            //虚拟出箭速度
            [Description("速度")]
            public float flySpeed = 1;
        }
        //Action事件配置
        [Array("ActionEvent配置", "该Action用到的ActionEvent配置集")]
        public ActionEvent[] ActionEvents = new ActionEvent[] { };

    }
}
