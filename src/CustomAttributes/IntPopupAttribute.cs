/*
 * Marks an int field to be edited as a popup, pairing displayed labels with the int stored for
 * each.
 */
using UnityEngine;

namespace ZalbeVik.CustomAttributes
{
    //选择类型属性的自定义属性
    public class IntPopupAttribute : PropertyAttribute
    {
        public string Lable { get; private set; }//控件上显示的文字
        public string[] DisplayedOptions { get; private set; }//显示的类型选项
        public int[] OptionValues { get; private set; }//类型选项的值
        /// <summary>
        /// Both arrays are kept by reference as passed, with no check that their lengths match.
        /// </summary>
        public IntPopupAttribute(string label, string[] displayedOptions, int[] optionValues)
        {
            Lable = label;
            DisplayedOptions = displayedOptions;
            OptionValues = optionValues;
        }
    }

	
}
