/*
 * Groups child nodes into one tick node. AddNode stores each child and, if it ticks, also records
 * it in WeTick. Setting Solution or ParentTickerLoop forwards the value to the children, and
 * OnAttach, Activate, DeActivate and Destroy forward those calls in insertion order.
 */
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Carbon.Nodes.Interfaces;
using Carbon.Nodes;
using Carbon.Nodes.Time;
using Carbon.Nodes.AppRuntime;

namespace Nodes.Nodes.Time
{
	public class NodeSubGraphTick : NodeBaseTick
	{

		public string Name { get; set; } = "NodeSubGraphTick";
		ISolution solution;

		protected List<INode> nodes = new List<INode>();
		protected List<ITick> wetick = new List<ITick>();

		public override ISolution Solution
		{
			get { return solution; }
			set
			{
				solution = value;
				foreach (var item in nodes)
				{
					Console.WriteLine(item.Name);
					item.Solution = solution;
				}
			}
		}

		public List<INode> Nodes { get => nodes; set => nodes = value; }
		public List<ITick> WeTick { get => wetick; set => wetick = value; }

		public NodeSubGraphTick()
		{
		}

		/// <summary>
		/// Children added after Solution or ParentTickerLoop was set do not get those values until
		/// the property is set again. Replacing Nodes through its setter does not rebuild WeTick.
		/// </summary>
		public void AddNode(INode node)
		{
			this.Nodes.Add(node);
			if (node is Carbon.Nodes.Time.ITick)
			{
				wetick.Add(node as ITick);
			}
		}

		protected NodeTickerLoop parentTickerLoop;
		public override NodeTickerLoop ParentTickerLoop
		{
			get
			{
				return parentTickerLoop;
			}
			set
			{
				Console.WriteLine("in set ParentTickerLoop");
				parentTickerLoop = value;
				foreach (var item in wetick)
				{
					item.ParentTickerLoop = value;
				}
			}
		}

		public override void OnAttach()
		{
			foreach (var item in wetick)
			{
				Console.WriteLine("Attach:" + item.Name);
				// ParentTickerLoop must be set before OnAttach, because each ticking child is
				// attached to that loop directly instead of to this node.
				parentTickerLoop.Attach(item);
			}

		}

		public override void Activate()
		{
			foreach (var item in nodes)
			{
				Console.WriteLine("Activate:" + item.Name);
				item.Activate();
			}
		}

		public override void DeActivate()
		{
			foreach (var item in nodes)
			{
				Console.WriteLine("DeActivate:" + item.Name);
				item.DeActivate();
			}
		}

		public override void Destroy()
		{
			foreach (var item in nodes)
			{
				Console.WriteLine("Destroy:" + item.Name);
				item.Destroy();
			}
		}



	}
}
