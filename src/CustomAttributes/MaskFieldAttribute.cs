/*
 * Marks a field for a mask-style control, holding only a label and the option names; unlike the
 * popup attributes it carries no option values.
 */
using UnityEngine;

namespace ZalbeVik.CustomAttributes
{
    //选择类型属性的自定义属性
    public class MaskFieldAttribute : PropertyAttribute
    {
        public string Lable { get; private set; }//控件上显示的文字
        public string[] DisplayedOptions { get; private set; }//显示的类型选项

        public MaskFieldAttribute(string label, string[] displayedOptions)
        {
            Lable = label;
            DisplayedOptions = displayedOptions;
        }
    }

	
}
