/*
 * Polls a Hue bridge motion sensor and turns its presence flag into node outputs. Constructing and
 * activating the node fill sensorsList from the bridge, and choosing an entry sets SensorID. Start
 * switches that sensor on with a PUT, and Update fetches its state every PollingPerXFrames ticks.
 * A change of Presence raises a one-tick OnOn or OnOff pulse, which LateUpdate clears, and also
 * raises matching bus events when PublishEvents is set.
 */
using Carbon.Nodes;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using Carbon.Nodes.Interfaces;
using Carbon.Nodes.Time;
using MelnoVex.LibPortable.Bridge.Models;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.Redbus;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace Nodes.Nodes.Sensors
{
	public class NodeHueMotionSensor : NodeBaseTick
	{
		bool publishEvents = true;

		[PropEditor]
		public bool PublishEvents
		{
			get
			{
				return publishEvents;
			}
			set
			{
				publishEvents = value;
			}
		}

		int pollingPerXFrames = 20;
		[PropEditor]
		public int PollingPerXFrames
		{
			get
			{
				return pollingPerXFrames;
			}
			set
			{
				pollingPerXFrames = value;
			}
		}

		string sensorID = "";

		[PropEditor]
		public string SensorID
		{
			get
			{
				return sensorID;
			}
			set
			{
				sensorID = value;
			}
		}


		[JsonIgnore]
		public List<string> sensorsList { get; set; } = new List<string> { "" };

		string sensors = "";

		[JsonIgnore, PropEditor, PropEditorPredefinedStringList("sensorsList")]
		public string Sensors
		{
			get { return sensors; }
			set
			{
				sensors = value;

				// Only a two-part value updates SensorID: "Hall|12" sets it to "12", while a name
				// containing its own '|' splits into more parts and leaves SensorID unchanged.
				if (value.Contains("|"))
				{
					var a = value.Split('|');
					if (a.Length == 2)
					{
						SensorID = a[1];
					}
				}
			}
		}

		int pollCounter = 0;

		bool presence = false;

		[PropOut]
		public bool Presence
		{
			get { return presence; }
			set
			{
				if (presence == value) return;
				presence = value;

				// The presence event is published before the pulse setters below publish their own
				// on or off event.
				if (publishEvents)
				{
					RedEventBus.Instance.Publish(new EventMotionPresenceChanged(presence, SensorID));
				}

				if (presence) OnOn = true;
				if (!presence) OnOff = true;

				NotifyPropertyChanged(nameof(Presence));
			}
		}

		bool onOff = false;
		[PropOut]
		public bool OnOff
		{
			get
			{
				return onOff;
			}
			set
			{
				onOff = value;
				if (publishEvents && onOff)
				{
					RedEventBus.Instance.Publish(new EvenMotionOnOff(SensorID));
				}
				NotifyPropertyChanged(nameof(OnOff));
			}
		}

		bool onOn = false;
		[PropOut]
		public bool OnOn
		{
			get
			{
				return onOn;
			}
			set
			{
				onOn = value;
				if (publishEvents && onOn)
				{
					RedEventBus.Instance.Publish(new EvenMotionOnOn(SensorID));
				}
				NotifyPropertyChanged(nameof(OnOn));
			}
		}

		public override void Activate()
		{
			base.Activate();
			LoadSensorList();
		}


		public override void Start()
		{
			base.Start();

			if (!SensorID.Equals(""))
			{
				var url = BridgeModel.GetSensorsConfigUrl(SensorID);
				var http = new HttpClient();
				http.Timeout = TimeSpan.FromMilliseconds(3000);
				// The request is not awaited and its reply is not checked; the client is disposed
				// once the task finishes, whether or not it succeeded, after at most 3000 ms.
				var response = http.PutAsync(url, new StringContent("{\"on\":true}", Encoding.UTF8, "application/json"));
				response.ContinueWith(t => http.Dispose());
			}

		}

		public override void Update()
		{
			base.Update();

			// Polls on the first tick and then every pollingPerXFrames ticks: with 20 that is
			// ticks 1, 21, 41 and so on, and a value of 1 or less polls every tick.
			if (pollCounter == 0)
			{
				if (!SensorID.Equals(""))
				{
					// CheckPresense is not awaited, so Update returns at once and Presence changes
					// whenever the HTTP reply arrives; an empty SensorID skips polling.
					CheckPresense();
				}
			}
			pollCounter++;
			if (pollCounter >= pollingPerXFrames)
			{
				pollCounter = 0;
			}
		}

		private async Task CheckPresense()
		{
			if (BridgeModel.IsConnected)
			{
				using (var client = new HttpClient())
				{
					var navJsonRun = JObject.Parse(await client.GetStringAsync(BridgeModel.userUrl + "/sensors/" + SensorID));
					MotionSensorState Sate = (MotionSensorState)navJsonRun.GetValue("state").ToObject(typeof(MotionSensorState));
					Dlog.v("Presence " + SensorID + ": ", Sate.presence);
					Presence = Sate.presence;
				}
			}
		}

		public override void LateUpdate()
		{
			// Clearing here keeps OnOn and OnOff true for a single tick. Clearing goes through the
			// setters, so it notifies listeners but publishes no event.
			if (OnOn)
				OnOn = false;
			if (OnOff)
				OnOff = false;
		}

		SensorLoader sensorLoader;

		public NodeHueMotionSensor()
		{
			LoadSensorList();
		}

		private async Task LoadSensorList()
		{
			if (sensorLoader == null) sensorLoader = new SensorLoader();

			// Once a load has finished, SensorsLoaded stops a later call, such as the one from
			// Activate after the constructor's, from appending the same sensors again; with no
			// bridge connection nothing is loaded.
			if (sensorLoader.BridgeActive && !sensorLoader.SensorsLoaded)
			{
				await sensorLoader.LoadSensorsFromBridge();

				foreach (var item in sensorLoader.SensorList)
				{
					sensorsList.Add(item.Name + "|" + item.Id);
				}
			}
		}
	}
}
