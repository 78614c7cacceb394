/*
 * Ramp generator driven by the ticker loop: each enabled Update adds Increment to an internal
 * value and publishes it as Output. With ClampTo01 the value wraps back to 0 once it passes 1,
 * giving a sawtooth; otherwise it keeps growing.
 */
using System;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using Carbon.Nodes.Interfaces;
using Carbon.Nodes.Time;
using Newtonsoft.Json;

namespace Nodes.Nodes.Generators
{
	public class NodeLinearTime : BaseNode, ITick
	{
		float increment = 0.01f;

		[PropEditor]
		public float Increment
		{
			get { return increment; }
			set { increment = value; }
		}

		public NodeTickerLoop ParentTickerLoop { get; set; }


		bool clampTo01 = true;

		[PropEditor]
		public bool ClampTo01
		{
			get =>clampTo01;
			set =>clampTo01=value;
		}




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
		public NodeLinearTime()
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
			// With Increment 0.01 the value rises by about 0.01 per tick, and the first tick that
			// pushes it above 1 resets it straight to 0 instead of carrying the remainder over.
			value += Increment;
			if (clampTo01)
			{
				if (value > 1)
				{
					value = 0;
				}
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
