/*
 * Adapter that runs a plain Action on each ticker-loop Update; with a null callback, Update does
 * nothing.
 */
using System;
using Carbon.Nodes;
using Carbon.Nodes.Base;
using Nodes.Data;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Time;

namespace Nodes.Nodes.Time
{
	public class NodeUpdateCallback : IUpdate
	{

		public NodeTickerLoop ParentTickerLoop
		{
			get; set;
		}

		public Action Callback { get; }

		public NodeUpdateCallback(Action Callback = null)
		{

			this.Callback = Callback;
		}


		public void Update()
		{
			if (Callback != null)
			{
				Callback();
			}
		}

	}
}
