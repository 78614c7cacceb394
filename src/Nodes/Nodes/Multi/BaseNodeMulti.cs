/*
 * Base for nodes with a variable number of inputs, kept in a PropertyContainer instead of fixed
 * properties. Each new connection to the In handler gets a fresh entry named Prefix plus a number.
 * While TriggerUpdateActive is set, a change to any entry raises a property notification and then
 * calls UpdateResults, which subclasses override to recompute. The entries' values are serialized
 * through ___CustomPropsData.
 */
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using Carbon.Nodes.Interfaces;
using Nodes.Data;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Carbon.Nodes;

namespace Nodes.Nodes.Multi
{
	public class BaseNodeMulti : BaseNode, IPropertyContainer, IHandleConnections
	{
		public PropertyContainer CustomProps { get; set; } = new PropertyContainer();
		protected string Prefix = "";
		public bool TriggerUpdateActive { get; set; } = true;
		protected bool OnlyValueTypes = false;

		public BaseNodeMulti()
		{
			// Clearing TriggerUpdateActive suppresses both the notification and the UpdateResults
			// call.
			CustomProps.OnPropertyChanged = (name) =>
			{
				if (TriggerUpdateActive)
				{
					Console.WriteLine("Trigger:" + CustomProps[name]);
					TriggerNotifyPropertyChanged(name);
					UpdateResults(name);
				}
			};
		}

		[PropSerialize]
		public Dictionary<string, object> ___CustomPropsData { get => CustomProps.___Values; set => CustomProps.___Values = value; }

		public void InitTypesOnLoad()
		{
		}


		[PropInHandler]
		public INodeConnection In
		{
			set { }
		}




		/// <summary>
		/// Handle N-amount of connections dynamically
		/// </summary>
		public string ProvideNewPropertyFor(string inputHanlderName, Type inputType = null, string proposedPropertyName = "")
		{
			string New = "";
			// When OnlyValueTypes is set, inputType must be non-null. Reference types are refused
			// with an empty name, which is also what any handler other than "In" gets back.
			if (OnlyValueTypes && !inputType.IsValueType) return "";

			if (inputHanlderName.Equals("In"))
			{
				// Takes the lowest free number counting up from 1: with Prefix "A" and existing
				// entries A1 and A3, the new entry is A2.
				int index = 1;
				New = Prefix + index.ToString();
				while (CustomProps.Keys.Contains(New))
				{
					index++;
					New = Prefix + index.ToString();
				}

				CustomProps.CreateTypedEntry(New, inputType);
			}

			return New;
		}

		public void UnLinkAndRemoveProperty(string propertyName)
		{
			this.DebugNode();
			var input = GetInputConnectionForProperty(propertyName);
			if (input != null)
			{
				Console.WriteLine("destroy link for input:" + propertyName);
				input.DisconnectAndDestroy();
			}

			// Links are removed before the entry itself, so no connection is left pointing at a
			// property that no longer exists.
			DestroyAllOutputConnectionsForProperty(propertyName);

			CustomProps.RemoveProperty(propertyName);

		}

		protected virtual void UpdateResults(string lastChanged)
		{

		}
	}
}
