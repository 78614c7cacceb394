/*
 * Ping-pong generator: each enabled Update moves an internal value by Increment in two steps,
 * clamping at 1 and at 0 and flipping the sign of Increment at each bound, then publishes the
 * result as Output.
 */
using System;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using Carbon.Nodes.Interfaces;
using Carbon.Nodes.Time;
using Newtonsoft.Json;

namespace Nodes.Nodes.Generators
{
	public class NodeLinearTimeReverse : BaseNode, ITick
	{
		float increment = 0.01f;

		[PropEditor]
		public float Increment
		{
			get { return increment; }
			set { increment = value; }
		}

		public virtual NodeTickerLoop ParentTickerLoop { get; set; }



		#region Inputs&Outputs
		float output = 0;
		[PropOut]
		public Single Output
		{
			get { return output; }
			set
			{ 
				output = value;
				NotifyPropertyChanged(nameof(Output));
				}
		}

		#endregion

		#region Constructors&Init
		public NodeLinearTimeReverse()
		{
		}
		public void Init()
		{
		}
		#endregion

		#region Loop

		float value = 0;
		

	public void OnAttach()
		{

		}
		public void Start()
		{

		}
	   
		public void EarlyUpdate()
		{
			var enabled = Enabled;
		}
	  
		public void Update()
		{
			if (!Enabled) return;
			// Both steps use the current Increment, so the value moves by twice Increment per
			// tick: from 0 with 0.01 it reads 0.02, and from 0.995 it goes to 1.005, clamps to 1,
			// flips to -0.01 and ends at 0.99.
			value += Increment;
			if(value>1)
			{
				value=1;
				Increment*=-1;
			}

			value += Increment;
			if(value<0)
			{
				value=0;
				Increment*=-1;
			}

			Output = value;
		}
	  
		public void LateUpdate()
		{

		}
		public void OnDetach()
		{
			
		}
		public void Stop()
		{
		}
		#endregion
	}
}
