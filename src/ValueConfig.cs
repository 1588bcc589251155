/*
 * Serializable name and float value pair, with the name defaulting to empty.
 */
using System;
using ZalbeVik.CustomAttributes;

namespace ZalbeVik
{
	#region 数值
    [Serializable]
	public class ValueConfig
	{
		public float CfgValue;
		public string CfgName=string.Empty;
	}
	#endregion
}
