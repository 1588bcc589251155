/*
 * Marks an array field with a label for its control and a tooltip for its elements; the
 * parameterless constructor leaves both null.
 */
using UnityEngine;

namespace ZalbeVik.CustomAttributes
{
	public class ArrayAttribute:PropertyAttribute
	{
		public string Lable{get;private set;}//控件上显示的文字
		public string Tooltips{get;private set;}//数组成员上显示的文字
		public ArrayAttribute(string lable,string tooltips)
		{
			this.Lable=lable;
			this.Tooltips=tooltips;
		}
        public ArrayAttribute()
        {
            
        }
	}
}
