/*
 * Holds a double rounded to Decimals places and raises a change notification only when the rounded
 * value differs from the stored one.
 */
using System;
using Nodes.Utils;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using Nodes.Data;

namespace Nodes.Nodes.Mathf
{
	public class NodeRound : BaseNode
	{
		public NodeRound()
		{
		}

		int decimals;
		[PropEditor]
		public int Decimals { get => decimals; set => decimals = value; }

		double result = 1;
		[PropIn, PropOut]
		public double Out
		{
			get
			{

				// Math.Round rounds midpoints to even here, so 2.25 with one decimal gives 2.2.
				// Rounding again in the getter applies later changes to Decimals, which must stay
				// between 0 and 15 or Math.Round throws.
				return Math.Round(result, decimals);
			}
			set
			{
				if (result == Math.Round(value, decimals)) return;
				result = Math.Round(value, decimals);
				NotifyPropertyChanged(nameof(Out));
			}
		}


	}
}
