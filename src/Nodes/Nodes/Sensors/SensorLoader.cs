/*
 * Fetches the bridge's sensor list and keeps only presence sensors. LoadSensorsFromBridge first
 * checks the connection through the Hue client, then reads the sensors JSON, whose object keys
 * become sensor ids, and fills SensorList. SensorsLoaded becomes true only after such an object
 * was read.
 */
using MelnoVex.LibPortable.Bridge.Models;
using MelnoVex.LibPortable.Debug;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Q42.HueApi.Models;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Nodes.Nodes.Sensors
{
	public class SensorLoader
	{
		bool sensorsLoaded;
		public bool SensorsLoaded { get => sensorsLoaded; set => sensorsLoaded = value; }
		public List<Sensor> SensorList { get => sensorList; set => sensorList = value; }
		public bool BridgeActive
		{
			get
			{
				return BridgeModel.IsConnected;
			}
		}

		List<Sensor> sensorList = new List<Sensor>();

		public async Task LoadSensorsFromBridge()
		{
			var client = BridgeModel.GetLocalHueClient();
			var response = await client.CheckConnection();

			if (response)
			{
				using(var http = new HttpClient())
				{
					var url = BridgeModel.GetSensorsUrl();
					var navJsonRun = JToken.Parse(await http.GetStringAsync(url));

					 
					// A root that is not an object, such as an array, adds nothing and leaves
					// SensorsLoaded false, so a later call tries again.
					if (navJsonRun.Type == JTokenType.Object)
					{
					foreach (var item in ((JObject)navJsonRun).Properties())
					{
						
							var prop = item;
						Dlog.v("sensors prop.Name", prop.Name);

						// Field errors are logged and marked handled, so deserialization continues
						// past them and the sensor keeps whatever fields did parse.
						var serializerSettings = new JsonSerializerSettings
						{
							Error = (sender, args) =>
							{
								Dlog.v("Exception", args.ErrorContext.Error.Message);
								args.ErrorContext.Handled = true;
							},
						};

						var sensor = JsonConvert.DeserializeObject<Sensor>(prop.Value.ToString(), serializerSettings);
						Dlog.v("sensors Type", sensor.Type);
						sensor.Id = prop.Name;

						if (sensor.Type.Equals("ZLLPresence"))
							{
								sensorList.Add(sensor);
							}
						}
						SensorsLoaded = true;
					}
				}

			}


		}

		
	}
}
