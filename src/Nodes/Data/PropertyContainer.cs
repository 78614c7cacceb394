/*
 * Keeps named values of any type in one dictionary and records each value's runtime type name in a
 * second one, so entries can be recreated with the right type after loading. Writes go through the
 * indexer, which raises OnPropertyAdded for new keys and OnPropertyChanged on every write.
 * SerializableDictionary filters the values for JSON. After a load, InitTypesOnLoad recreates a
 * default entry for each recorded type and then puts the loaded value back.
 */
using System;
using System.Collections.Generic;
using Carbon.Nodes.AppRuntime;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Nodes.Data
{
	using Carbon.Nodes;
	using Carbon.Nodes.AppRuntime;
	using Carbon.Nodes.Attributes;
	using Carbon.Nodes.Base;
	using MelnoVex.LibPortable.Debug;

	public class PropertyContainer
	{
		Dictionary<string,string> valuesTypes = new Dictionary<string, string>();
		Dictionary<string, object> values = new Dictionary<string, object>();
		public Action<string> OnPropertyChanged;
		public Action<string> OnPropertyRemoved;
		public Action<string> OnPropertyAdded;
		/// <summary>
		/// Reading a missing name throws KeyNotFoundException, since the getter indexes the
		/// dictionary directly. Assigning null to a new key stores it but records no type.
		/// </summary>
		public object this[string name] 
		{
			get
			{
				return values[name];
			}
			set
			{
				// The type is recorded and OnPropertyAdded raised only when the key is new.
				bool added = false;
				if (!values.ContainsKey(name))
				{
					if (value != null)
					{
						valuesTypes[name] = value.GetType().ToString();
					}
					added = true;
				}
				values[name] = value;
				if (added && OnPropertyAdded != null)
				{
					OnPropertyAdded.Invoke(name);
				}
				if (OnPropertyChanged != null)
				{
					OnPropertyChanged.Invoke(name);
				}
			}

		}
		public bool Contains(string name)
		{
			return values.ContainsKey(name);
		}
		/// <summary>
		/// An unknown name does nothing and raises no event. The type record is removed separately,
		/// so a name that has only a type entry is still cleared.
		/// </summary>
		public void RemoveProperty(String propertyName)
		{
			if (values.ContainsKey(propertyName))
			{
				values.Remove(propertyName);
				Console.WriteLine(propertyName + " removed");
				if (OnPropertyRemoved != null)
				{
					OnPropertyRemoved.Invoke(propertyName);
				}
			}
			if (valuesTypes.ContainsKey(propertyName))
			{
				valuesTypes.Remove(propertyName);
			}
		}
		/// <summary>
		/// GetBool, GetFloat and GetDouble go through Convert, so a stored string such as "1.5" can
		/// be read as a number. A value that can't be converted throws.
		/// </summary>
		public bool GetBool(string name)
		{

			return Convert.ToBoolean(this[name]);
		}
		public float GetFloat(string name)
		{
			return Convert.ToSingle(this[name]);
		}
		public double GetDouble(string name)
		{
			return Convert.ToDouble(this[name]);
		}
		public string GetString(string name)
		{
			Console.WriteLine("Stringvalue:" + this[name]);
			return Convert.ToString(this[name]);
		}


		/// <summary>
		/// Stores empty string, zero or false for the five simple types in the switch. Other
		/// reference types get an InstanceFactory instance, or a bare object when that fails,
		/// returns null or no type is given. Value types outside the switch, such as long, get no
		/// entry.
		/// </summary>
		internal void CreateTypedEntry(string newAttrName, Type inputType)
		{
			if (inputType != null)
			{
				
				if (inputType.IsValueType || inputType == typeof(string))
				{
					switch (inputType.ToString())
					{
						case "System.String":
							this[newAttrName] = "";
							break;
						case "System.Single":
							this[newAttrName] = (float)0;
							break;
						case "System.Double":
							this[newAttrName] = (double)0;
							break;
						case "System.Int32":
							this[newAttrName] = (int)0;
							break;
						case "System.Boolean":
							this[newAttrName] = false;
							break;
					}
				}else{
					try{
						Console.WriteLine(inputType);
						var res = InstanceFactory.CreateInstance(inputType);
						if (res != null)
						{
							this[newAttrName] = res;

						}else{
							this[newAttrName] = new object();
						}

					}
					catch(Exception){
						this[newAttrName] = new object();


					}
				}

			}
			else {
				this[newAttrName] = new object();

			}

			if (OnPropertyAdded != null)
			{
				OnPropertyAdded.Invoke(newAttrName);
			}

		}


		/// <summary>
		/// Casts the raw value without conversion, so asking for float when an int is stored throws
		/// InvalidCastException.
		/// </summary>
		public T GetTyped<T>(string input)
		{
			Console.WriteLine(input);
			return (T)values[input];
		}
		/// <summary>
		/// Returns a copy, so the container can change while the list is iterated.
		/// </summary>
		public List<string> Keys
		{
			get
			{
				return new List<string>(values.Keys);
			}
		}


		public Dictionary<string,string> ___Types
		{
			get
			{
				return valuesTypes;
			}
			set
			{
				valuesTypes = value;
			}
		}
		public Dictionary<string,object> ___Values
		{
			get
			{
				return values;
			}
			set
			{
				values = value;
			}
		}
		/// <summary>
		/// Keeps list values and values whose exact type is string, float, double, int or bool, and
		/// leaves out every other entry, such as a Vector2. The setter replaces the values but
		/// leaves the type records untouched.
		/// </summary>
		public Dictionary<string,object> SerializableDictionary
		{
			get
			{

				Dictionary<string,object> serialisable = new Dictionary<string,object>();
				foreach (var i in values)
				{
					Console.WriteLine("key:" + i.Key);
					if (i.Value is System.Collections.IList)
					{
						serialisable[i.Key] = i.Value;
						continue;
					} else {
						var valueType = i.Value.GetType().ToString();
						Console.WriteLine(valueType);
						switch (valueType)
						{
							case "System.String":
								serialisable[i.Key] = i.Value;
								break;
							case "System.Single":
								serialisable[i.Key] = i.Value;
								break;
							case "System.Double":
								serialisable[i.Key] = i.Value;
								break;
							case "System.Int32":
								serialisable[i.Key] = i.Value;
								break;
							case "System.Boolean":
								serialisable[i.Key] = i.Value;
								break;
						}
					}
				}
				return serialisable;
			}
			set
			{
				values = value;
			}
		}

		/// <summary>
		/// The type map is copied first because CreateTypedEntry writes through the indexer, which
		/// can add to valuesTypes during the loop.
		/// </summary>
		internal void InitTypesOnLoad()
		{
			Dictionary<string,string> types = new Dictionary<string,string>();
			foreach (var item in valuesTypes)
			{
				types[item.Key] = item.Value;
			}
			foreach (var item in types)
			{
				object oldValue = new object();
				if (values.ContainsKey(item.Key))
				{
					oldValue = values[item.Key];
				}
				// An unresolvable type name gives null, and CreateTypedEntry then stores a bare
				// object.
				var newType = Type.GetType(item.Value);
				CreateTypedEntry(item.Key, newType);

				if (values.ContainsKey(item.Key))
				{
					values[item.Key] = oldValue;
				}
			}
		}

		/// <summary>
		/// Example: a stored 3.14159f gives "3.14" and true gives "True". A missing name or a
		/// non-simple value returns the name itself.
		/// </summary>
		public string GetValueNameString(string name)
		{
			// Strings are not value types, so they are let through explicitly. Numbers are shown
			// with "#.##", which gives an empty string for 0.
			if (Contains(name) && (this[name].GetType().IsValueType || this[name] is string))
			{
				switch (this[name].GetType().ToString())
				{

					case "System.String":
						return GetString(name);
					case "System.Boolean":
						var boolval = GetBool(name);
						return boolval.ToString();
					default:
						return GetDouble(name).ToString("#.##");
				}
			} else {

			return name;
			}
		}
		/// <summary>
		/// With allowForNewValues false, only names already present are updated. Every write goes
		/// through the indexer and raises its events.
		/// </summary>
		public void LoadDictionary(Dictionary<string,object> dict, bool allowForNewValues=true)
		{
			foreach (var item in dict)
			{
				Console.WriteLine("Item.key:" + item.Key);
				if (allowForNewValues){
					Console.WriteLine("Load: " + item.Key + ":" + item.Value);
					this[item.Key] = item.Value;
				}
				else
				{
					if (Contains(item.Key))
					{
						this[item.Key] = item.Value;
					}
				}
			}

		}

		public void PrintValues()
		{
			foreach (var i in values)
			{
				Console.WriteLine("Key:" + i.Key+" = "+i.Value.ToString());
			}
		}

	}
}
