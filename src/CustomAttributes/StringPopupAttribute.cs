/*
 * Marks a string field to be edited as a popup of displayed labels paired with stored string
 * values; both arrays are kept by reference as passed.
 */
using UnityEngine;

namespace ZalbeVik.CustomAttributes
{
    //选择类型属性的自定义属性
	public class StringPopupAttribute:PropertyAttribute
	{
		public string Lable{get;private set;}//控件上显示的文字
		public string[] DisplayedOptions{get;private set;}//显示的类型选项
		public string[] OptionValues{get;private set;}//类型选项的值
		public StringPopupAttribute(string label,string[] displayedOptions,string[] optionValues)
		{
			this.Lable=label;
			this.DisplayedOptions=displayedOptions;
			this.OptionValues=optionValues;
		}
	}
}
