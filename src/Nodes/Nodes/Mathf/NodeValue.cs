/*
 * Pass-through float node that stores the value it receives and notifies only when that value
 * changes, so repeated identical inputs cause no downstream update.
 */
using Nodes.Utils;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using Nodes.Data;

namespace Nodes.Nodes.Mathf
{
	public class NodeValue : BaseNode
	{
		public NodeValue()
		{
		}

		float result = 1;
		[PropIn, PropOut]
		public float Out
		{
			get { return result; }
			set
			{
				if (result == value) return;
				result = value; 
				NotifyPropertyChanged(nameof(Out));
			}
		}


	}
}
