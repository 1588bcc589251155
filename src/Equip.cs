/*
 * Equipment asset listing the models an item uses; each ModelConfig gives a model path, an
 * animation path, a layer and a slot chosen from four options.
 */
using UnityEngine;
using ZalbeVik.CustomAttributes;
namespace ZalbeVik
{
    #region 装备
    public class Equip : ScriptableObject
    {
		public string EquipName = string.Empty;
	    #region 模型配置
	    [Array("模型配置","该装备用到的Model配置集")]
		public ModelConfig[] Models=new ModelConfig[]{};
	    [System.Serializable]
		public class ModelConfig
		{       
            /// <summary>
            /// The popup offers exactly the eleven layers -5 to 5, and the default 0 is among them.
            /// </summary>
            [IntPopup("层级",
            new string[]{"-5","-4","-3","-2","-1","0","1","2","3","4","5"},
            new int[]{-5, -4, -3, -2, -1, 0, 1, 2, 3, 4, 5})]
			public int Layer=0;
            
            //检查位置是否已包含
            bool ContainsPosition(int pos)
            {
                // Linear scan of Position; with the empty default array it returns false for any
                // pos.
                foreach (var p in Position)
                {
                    if (pos == p)
                    {
                        return true;
                    }
                }
                return false;
            }
            [AssetToFilePath("模型", "资源路径", ".module")]
            public string ModelPath = string.Empty;

            //位置枚举
            [IntPopup("占位",
            new string[]{"身体","左手武器","右手武器","法器"},
            new int[]{ 0, 1,2,3})]
            public int Mask = 0;
            
            [AssetToFilePath("动画", "动画资源路径", ".animation")]
            public string AniPath = string.Empty;
            
			/// <summary>
			/// Private without SerializeField, so Unity does not save it with the asset; it starts
			/// as an empty array.
			/// </summary>
			private int[] Position=new int[]{};			
		}
		#endregion
	}
    #endregion
}
