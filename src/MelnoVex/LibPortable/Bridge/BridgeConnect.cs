/*
 * Finds and connects to a lighting bridge on the local network, driven by event-bus messages
 * rather than direct calls. A start event checks Wi-Fi, then either reuses the stored key and IP
 * or runs discovery. Discovery tries the HTTP, SSDP and IP-scan locators in that order and stops
 * at the first that returns bridges. Connecting to a chosen IP polls link-button registration,
 * then validates the key. Outcomes go back as posted events, progress text as EventConnectFlow
 * messages, and a validated client is kept in currentClient and shared through BridgeModel.
 */
using System;

using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.EventBus;

using Q42.HueApi;
using Q42.HueApi.Interfaces;

using System.Threading.Tasks;
using System.Diagnostics;

using System.Collections.Generic;
using System.Net.Http;
using System.Text.RegularExpressions;
using Q42.HueApi.ColorConverters;

using Newtonsoft.Json;

using Plugin.Connectivity;

using MelnoVex.LibPortable.Bridge.Models;
using MelnoVex.LibPortable.Bridge.Preferences;
using MelnoVex.LibPortable.ColorTools;
using MelnoVex.LibPortable.LightsModel.Models;
using MelnoVex.LibPortable.Bridge.Events;
using MelnoVex.LibPortable.Network;
using MelnoVex.LibPortable.Services;

namespace MelnoVex.LibPortable.Bridge
{
    public class BridgeConnect
	{
		private static String TAG = "BridgeConnect";
		private BrigeSharedPreferences prefs;

		public ILocalHueClient currentClient { get; private set; }

		/// <summary>
		/// Both defaults are overwritten by the constructor; the values are sent as application and
		/// device names when registering with the bridge.
		/// </summary>
		private String APPNAME = "HueAppsCross";
		private String DEVICENAME = "AndroidDevice";

		/// <summary>
		/// Registering on the bus here means the subscribed handlers fire as soon as the object
		/// exists; ListenToEvents can later detach or reattach it.
		/// </summary>
		public BridgeConnect (string appname, string devicename)
		{
			APPNAME = appname;
			DEVICENAME = devicename;
			prefs = BrigeSharedPreferences.Instance;
			BusProvider.Instance.Register (this);
		}

    /// <summary>
    /// The search or stored-key connection this starts is not awaited, so its results reach callers
    /// only as bus events.
    /// </summary>
    [Subscribe]
    public void OnResult(StartBridgeConnectFlow e)
    {
      startConnectionFlow(e.IgnoreWifi);
    }

    /// <summary>
    /// Progress text is not displayed here; it goes out as an EventConnectFlow event for whoever
    /// listens.
    /// </summary>
    void Show(string msg)
    {
      BusProvider.Instance.Post(new EventConnectFlow(msg));
    }

    /// <summary>
    /// Keeps keys out of the log while still showing whether one exists: null or empty gives
    /// &lt;empty&gt;, anything else &lt;hidden&gt;.
    /// </summary>
    private static string HideSecret(string value)
    {
      return string.IsNullOrEmpty(value) ? "<empty>" : "<hidden>";
    }

    private void startConnectionFlow(bool IgnoreWifi = false)
    {
			String lastIpAddress = prefs.LastConnectedIPAddress;
			String lastUsername = prefs.Username;
			String apikey = prefs.ApiKey;

			Dlog.v ("lastIpAddress", lastIpAddress);
			Dlog.v ("lastUsername", lastUsername);
			Dlog.v ("apikey", HideSecret (apikey));

			//check wifi
			bool connectedToWifi = false;
      Show("Checking wifi");

      // Any WiFi entry among the current connection types counts as connected, whatever other
      // types are also present.
      foreach (Plugin.Connectivity.Abstractions.ConnectionType type in CrossConnectivity.Current.ConnectionTypes)
			{
				Dlog.v ("ConnectionType", type);
				if (type.Equals (Plugin.Connectivity.Abstractions.ConnectionType.WiFi)) {
					connectedToWifi = true;
				}
			}
			Dlog.v ("Wifi", connectedToWifi);
      Show("Wifi: "+ connectedToWifi.ToString());

      // Order of checks: missing Wi-Fi wins unless IgnoreWifi is set, then a usable stored key and
      // IP, then a fresh search. For example, IgnoreWifi true with a stored key and IP goes
      // straight to the stored bridge without Wi-Fi.
      if (!connectedToWifi && !IgnoreWifi) {

        BusProvider.Instance.Post (new BridgeStateEvent (BridgeStateEvent.State.NoWifi));
      }else if (!apikey.Equals ("") && !lastIpAddress.Equals ("") && !lastIpAddress.Equals ("http://")) {
        Show("Connecting to stored IP");
        BusProvider.Instance.Post (new BridgeStateEvent (BridgeStateEvent.State.ConnectToStoredBridge));
				// Success or failure of this call reaches listeners as BridgeConnected or
				// BridgeConnectError.
				connectWithAppKey (apikey, lastIpAddress);
			} else {
        doBridgeSearch();
			}
		}

		/// <summary>
		/// Lets the caller choose which locators run; the call from startConnectionFlow uses the
		/// defaults, which enable all three.
		/// </summary>
		[Subscribe]
		public void OnResult(StartFindNewBridgeEvent e)
		{
			doBridgeSearch (e.UseHttp, e.UseSsdp, e.UseIpScan);
		}

    /// <summary>
    /// Last requested locator choices, overwritten at the start of every search.
    /// </summary>
    bool useHttpLocator = false;
    bool useSsdpLocator = false;
    bool useIpScanLocator = false;

		/// <summary>
		/// Locators run in fixed order HTTP, SSDP, IP scan, skipping disabled ones, and the method
		/// returns after the first that finds any bridge; if none does, the empty dictionary is
		/// still passed on so BridgeNotFound is posted.
		/// </summary>
		private async Task doBridgeSearch(bool useHttp = true, bool useSsdp = true, bool useIpScan = true)
		{

      useHttpLocator = useHttp;
      useSsdpLocator = useSsdp;
      useIpScanLocator = useIpScan;

      Show ("Do bridge search");

			Dlog.s ("DO NEW BRIDGE SEARCH!");
			Dictionary<String,HueBridgeDevice> hueBridgeDevices = new Dictionary<String,HueBridgeDevice> ();



      if (useHttpLocator)
      {
        
        LocatorHttp http = new LocatorHttp();

        Task<Dictionary<String,HueBridgeDevice>> task;

        Show("Check nupnp reachable");
        // The discovery host must answer on port 80 within 5000 ms before the HTTP request is
        // attempted.
        if (await CrossConnectivity.Current.IsRemoteReachable(http.ReachablTestURL, 80, 5000))
        {
          int httpTimeout = 6000;
          Show("Locate bridges | http");
          task = http.LocateBridgesAsync(TimeSpan.FromMilliseconds(httpTimeout));
          // The request's own timeout and a Task.Delay of the same 6000 ms race; if the delay
          // wins, the dictionary stays empty and the late result is ignored.
          if (await Task.WhenAny(task, Task.Delay(httpTimeout)) == task)
          {
            //task completed within timeout
            hueBridgeDevices = task.Result;
          }
          else
          {
            Dlog.v("Http", "Failed to complete within timeout");
          }
        }
        else
        {
          Show("nupnp not reachable");
          Dlog.v("URL NOT Reachable", http.ReachablTestURL);
        }

        if (hueBridgeDevices.Count > 0)
        {
          //Found results -> end here
          Dlog.v("HTTP", "Found results");
          Show("Bridges found: " + hueBridgeDevices.Count.ToString() + " (http)");
          ProcessBridgesDictionary(hueBridgeDevices);
          return;
        }
      }

      if (useSsdpLocator)
      {
        LocatorSsdp ssdp = new LocatorSsdp();
        // The search listens for 25 s while the race allows 30 s, leaving about 5 s for fetching
        // each responder's device info.
        int ssdpTimeout = 30000;
        Show("Locating bridges Ssdp");

        Task<Dictionary<String, HueBridgeDevice>> task;
        task = ssdp.FindHueBridgesThroughSsdp(TimeSpan.FromSeconds(25));
        // hueBridgeDevices is still empty here, because a non-empty HTTP result has already
        // returned; a lost race keeps it empty.
        if (await Task.WhenAny(task, Task.Delay(ssdpTimeout)) == task)
        {
          //task completed within timeout
          hueBridgeDevices = task.Result;
        }
        else
        {
          Dlog.v("SSDP", "Failed to complete within timeout");
        }

        if (hueBridgeDevices.Count > 0)
        {
          //Found results -> end here
          Dlog.v("HTTP", "Found results");
          Show("Bridges found: " + hueBridgeDevices.Count.ToString() + " (ssdp)");
          ProcessBridgesDictionary(hueBridgeDevices);
          return;
        }

      }

      if (useIpScanLocator)
      {

        LocatorIpScan localIpScan = new LocatorIpScan();
        // ScanIpEvent passes the last octet just probed; for example octet 127 gives 127 / 255 *
        // 100 = 49.8, truncated to 49%.
        localIpScan.ScanIpEvent += (port) =>
        {
          Show("Scanning progress: " + ((int)((float)port / 255f * 100f)).ToString() + "%");
        };

        // Fires once, after the sweep and before description checks, and only when at least one
        // address answered.
        localIpScan.DetectingBridgesEvent += () =>
        {
          Show("Detecting bridge: ");
        };

        // 100 ms is the per-address reachability timeout, so a sweep of 255 addresses with no
        // replies takes roughly 25 s.
        hueBridgeDevices = await localIpScan.LocateBridgesAsync(TimeSpan.FromMilliseconds(100));

        if (hueBridgeDevices.Count > 0)
        {
          //Found results -> end here
          Dlog.v("HTTP", "Found results");
          Show("Bridges found: " + hueBridgeDevices.Count.ToString() + " (ip scan)");
          ProcessBridgesDictionary(hueBridgeDevices);
          return;
        }

      }

      // Reached when every enabled locator came back empty or none was enabled; the empty
      // dictionary yields BridgeNotFound.
      Show("No bridges found");
      ProcessBridgesDictionary(hueBridgeDevices);

		}

		/// <summary>
		/// Lets the owner detach this instance from the bus and reattach it; the constructor has
		/// already registered it once.
		/// </summary>
		internal void ListenToEvents(bool state)
		{
			if (state) {
				BusProvider.Instance.Register (this);
			} else {
				BusProvider.Instance.Unregister (this);			
			}
		}

		/// <summary>
		/// Turns a locator's dictionary, keyed by IP, into a list: zero entries post
		/// BridgeNotFound, otherwise the list goes out in AccessPointsFoundEvent.
		/// </summary>
		private void ProcessBridgesDictionary(Dictionary<String,HueBridgeDevice> hueBridgeDevices)
		{
			List<HueBridgeDevice> items = new List<HueBridgeDevice>(hueBridgeDevices.Values);

			if (items.Count <= 0)
			{
        Show("Count == 0");
        BusProvider.Instance.Post(new BridgeStateEvent(BridgeStateEvent.State.BridgeNotFound));
			}
			else
			{
        Show("Access Points Found");
        BusProvider.Instance.Post(new AccessPointsFoundEvent(items));
      }
    }

		[Subscribe]
		public void OnResult(ConnectToIP e)
		{
		  connectToBridge (e.Ip);
		}

		/// <summary>
		/// Polls registration for up to 30 s while waiting for the link button, then on success
		/// stores IP and key and validates them through connectWithAppKey.
		/// </summary>
		private async Task connectToBridge (String ip)
		{
			ILocalHueClient client = new LocalHueClient (ip);
		
			String appKey = "";

			bool buttonNotPressed = true;
			Stopwatch stopwatch = new Stopwatch ();
			stopwatch.Start ();
			int pIteration = 0;

      appKey = "";
      BusProvider.Instance.Post (new BridgeStateEvent (BridgeStateEvent.State.AuthenticationRequired));

      // & evaluates both sides; the loop ends on the first RegisterAsync that returns, or once 30
      // s have elapsed. With at least 1 s per pass that allows about 30 attempts.
      while (stopwatch.Elapsed < TimeSpan.FromSeconds(30) & buttonNotPressed) {
				try {
					appKey = await client.RegisterAsync (APPNAME,DEVICENAME);
					buttonNotPressed = false;
				} catch (Exception e) {
					string ex = e.Message;
					if (ex.Equals ("Link button not pressed")) {
						buttonNotPressed = true;
					}
					Dlog.v ("register bridge: ", "CAUGHT EXCEPTION: " + ex);
				}
				// The 1 s pause and the progress event also run after a successful attempt, so the
				// last posted count includes it.
				await Task.Delay (TimeSpan.FromSeconds (1));
				pIteration++;
        BusProvider.Instance.Post (new AuthenticateButtonNotPressed (pIteration));
			}
			stopwatch.Stop ();

			

			// An empty key means no attempt succeeded within 30 s; a key is saved together with
			// its IP before it has been validated.
			if (!appKey.Equals ("")) {
				//success
				prefs.setLastConnectedIPAddress (ip);
				prefs.ApiKey = appKey;

				Dlog.v ("appKey", HideSecret (appKey));

				Dlog.v ("connectWithAppKey", HideSecret (appKey));
        await connectWithAppKey(appKey, ip);
			} else {
				Dlog.v (TAG, "BridgeStateEvent.State.AuthenticationFailed");
				BusProvider.Instance.Post (new BridgeStateEvent (BridgeStateEvent.State.AuthenticationFailed));
			}
			Dlog.v ("appKey", HideSecret (appKey));
		}


		/// <summary>
		/// The host must answer a reachability probe within 2000 ms and CheckConnection must then
		/// succeed; only then are BridgeModel and currentClient updated.
		/// </summary>
		private async Task connectWithAppKey(String appKey,String ip)
		{
			Dlog.v ("connectWithAppKey","appKey:" + HideSecret (appKey) + ", ip:" + ip);
			ILocalHueClient client = new LocalHueClient (ip);
			client.Initialize (appKey);
	 
			bool isConnected = false;

			// An unreachable host skips CheckConnection and leaves isConnected false, which posts
			// BridgeConnectError.
			if (await CrossConnectivity.Current.IsReachable (ip, 2000)) {
				isConnected = await client.CheckConnection ();
			}

			if (isConnected) {

				// Shared state is updated before BridgeConnected is posted, so handlers of that
				// event find the new client already in place.
				BridgeModel.updateBridgeModel (ip, appKey);
				BridgeModel.SetLocalHueClient (client);

				Dlog.v ("BridgeModel userUrl:", BridgeModel.userUrl);

				currentClient = client;

				Dlog.v ("Connected to the Bridge", "Fireing -> BridgeStateEvent.State.BridgeConnected");
				BusProvider.Instance.Post (new BridgeStateEvent (BridgeStateEvent.State.BridgeConnected));

				Dlog.v ("Connected to the Bridge", "Na post bridgeconnected in BridgeConnect");
			} else {
				BusProvider.Instance.Post (new BridgeStateEvent (BridgeStateEvent.State.BridgeConnectError));
			}
		}

		/// <summary>
		/// With no connected client it returns an empty list without calling the bridge; otherwise
		/// it converts every light the client reports.
		/// </summary>
		public async Task<List<BulbDataRow>> getLightsAsBulbDataRows()
		{

			List<BulbDataRow> bulbs = new List<BulbDataRow> ();

			Dlog.v ("Setup REAL Lights", "On disco LightsModel");
			if (currentClient == null) {
				Dlog.v ("ERROR", "currentClient == null");
				return bulbs;
			}
			Dlog.v ("BEFORE", "await currentClient.GetLightsAsync ()");
			var lights = await currentClient.GetLightsAsync ();
			Dlog.v ("AFTER", "await currentClient.GetLightsAsync ()");

			int count = 0;
			Dlog.v ("LINE", "0");
			// This first pass only counts lights; the collection is enumerated again below to
			// convert them.
			foreach (Q42.HueApi.Light light in lights) {
				count++;
			}

			Dlog.v ("LINE", "1");

			if (count > 0) {
				Dlog.v ("LINE", "2");
				//Bridge Connected + Lights Loaded
				foreach (Q42.HueApi.Light light in lights) {
					Dlog.v ("Light", "light: " + light.Name);
					bulbs.Add (MelnoVex.LibPortable.LightsModel.Util.Q42LightToBulbDataRow.convertToBulbDataItem (light, false));
				}
			} else {
				Dlog.v ("LINE", "3");
				Dlog.v ("Lights Count:", "<=0");
			}

			return bulbs;
		}

	}

	
	/////////////////////////////////////////////////////////////////////////////////////
	//////// START DISCOVER HELPERS /////////////////////////////////////////////////////

	public class LocatorHttp
	{
		// The discovery service's address is a setting (HUE_DISCOVERY_URL), this machine by default.
		private static readonly String DiscoveryURL = Environment.GetEnvironmentVariable("HUE_DISCOVERY_URL") ?? "http://127.0.0.1/";
		/// <summary>
		/// The reachability test and the discovery request both use the address taken from
		/// HUE_DISCOVERY_URL or its fallback.
		/// </summary>
		public readonly String ReachablTestURL = DiscoveryURL;
		public readonly String URL = DiscoveryURL;

		/// <summary>
		/// Maps each discovery JSON entry to a device keyed by its internal IP; network or parse
		/// failures return an empty or partial dictionary instead of throwing.
		/// </summary>
		public async Task<Dictionary<String,HueBridgeDevice>> LocateBridgesAsync(TimeSpan timeout)
		{
			Uri url = new Uri(URL);

			var result = new Dictionary<String, HueBridgeDevice>();

			Dlog.v ("TASK START", "LocatorHttp()");

			// client.Timeout bounds the whole GET, so a slow service throws, is caught below, and
			// yields the empty result.
			HttpClient client = new HttpClient();
			client.Timeout = timeout;

			var content = "";

			Dlog.v ("LocatorHttp Time out set", timeout);

			try {
				content = await client.GetStringAsync (url).ConfigureAwait (false);
			} catch(Exception e){
				Dlog.v ("LocateBridgesAsync: Exception: ", e.Message);
				return result;
			}

			
			Dlog.s (content);

			try {
				// A JSON null or a duplicate IP makes this block throw; the catch then returns
				// whatever entries were added before.
				NuPnPResponse[] hubs = JsonConvert.DeserializeObject<NuPnPResponse[]> (content);
				foreach (NuPnPResponse hub in hubs) {
					HueBridgeDevice device = new HueBridgeDevice {
						Ip = hub.InternalIpAddress
					};
					result.Add (hub.InternalIpAddress, device);
				}
			}catch (Exception e){
				Dlog.v ("pupnp: deserialization failed: ", e.Message);
				return result;
			}

			Dlog.v ("TASK FINISHED", "LocatorHttp()");


			return result;
		}

		
	}

	/// <summary>
	/// Shape of one discovery-service JSON entry; only InternalIpAddress is read here.
	/// </summary>
	public class NuPnPResponse
	{
		public String Id { get; set; }
		public String InternalIpAddress { get; set; }
		public String MacAddress { get; set; }
	}

	/////////////////////////////////////////////////////////////////////////////////////
	//////// END HTTP /////////////////////////////////////////////////////

	/////////////////////////////////////////////////////////////////////////////////////
	//////// START IPSCAN ///////////////////////////////////////////////////////////////


	public class LocatorIpScan
	{
		public event Action<int> ScanIpEvent;
		public event Action DetectingBridgesEvent;

    /// <summary>
    /// Sweeps the local /24 by last octet, probing each address for reachability, then fetches
    /// description.xml from each responder and keeps those whose model name passes the check, keyed
    /// by IP.
    /// </summary>
    public async Task<Dictionary<String,HueBridgeDevice>> LocateBridgesAsync(TimeSpan timeout)
		{
			var HueDevices = new Dictionary<String, HueBridgeDevice>();

			//1. Get current Device's IP, Example: 192.168.1.50
			var localIP = ServiceLocator.Resolve<ILocalIpProvider>().GetLocalIP();
			// An empty base means the local IP did not split into four parts, which skips the scan
			// entirely.
			var baseIP = GetBaseIp (localIP);

			Dlog.v ("Local ip:", localIP);
			Dlog.v ("baseIP:", baseIP);

			//2. Loop through all teh base ip, example 192.168.1.1 - 192.168.1.254
			var IpsToCheckForBridge = new List<string>();
			
      if (baseIP.Equals("") == false)
      {
				// Octets 0 to 254 are tried, 255 addresses, one at a time, each probe waiting up
				// to the timeout's Milliseconds value.
				for (int i = 0; i < 255; i++)
				{
					var target = baseIP + i;
					
					var reachable = await CrossConnectivity.Current.IsReachable(target, timeout.Milliseconds);
					if (ScanIpEvent != null)
						ScanIpEvent(i);
					if (reachable)
					{ 
						// Each address is listed once, so adding it later by IP never meets a
						// duplicate key.
						IpsToCheckForBridge.Add(target);
					}
				}

			if (IpsToCheckForBridge.Count > 0)
			{
				int getRequestTimeout = 2000;
				if (DetectingBridgesEvent != null)
					DetectingBridgesEvent();
				foreach (var target in IpsToCheckForBridge)
				{
					//make a HttpWebRequest and check if it responds with the hue description xml
					var descriptionUrl = "http://" + target + "/description.xml";

					p("Getting: " + descriptionUrl);

					// The request timeout and the race delay are both 2000 ms; a lost race logs a
					// timeout and skips the address.
					var task = GetStringAsync(descriptionUrl, getRequestTimeout);


					if (await Task.WhenAny(task, Task.Delay(getRequestTimeout)) == task)
					{
            //task completed within timeout
            p("Completed within timeout");

						p(task.Result);

            string resultDescriptionXml = task.Result;
 
						// GetStringAsync returns an empty string on failure, so the empty check
						// rules out failed requests before the model name is parsed.
						if (resultDescriptionXml != null && resultDescriptionXml.Equals("")==false && CheckIsDescriptionStringHueBridge(resultDescriptionXml))
						{
							
							var bridge = new HueBridgeDevice
							{
								Ip = target
							};
							p(bridge.ToString());

							//request succesfull so it is not an empty ip and .. 
							//the description file clearly contains a reference to philips hue so it is what we are looking for: A hue bridge!
							HueDevices.Add (target, new HueBridgeDevice {
								Ip = target
							});
						}
					}
					else
					{
						p("Failed -> Time out: " + descriptionUrl);
					}

				
				}
				
			}
      }else{
				// With no usable base IP it waits 500 ms and returns the empty dictionary.
				await Task.Delay (500);
			}

			return HueDevices;
		}

		/// <summary>
		/// Keeps the first three dot-separated parts plus a trailing dot: w.x.y.z gives w.x.y., and
		/// anything not splitting into exactly four parts gives an empty string.
		/// </summary>
		private String GetBaseIp (String localIP)
		{
			String[] ips = localIP.Split (new char[]{ '.' });
			if (ips.Length == 4) {
				return ips [0] + "." + ips [1] + "." + ips [2] + ".";
			}
			return "";
		}

		/// <summary>
		/// Only the first modelName element counts; its lowercased text must contain both required
		/// words, and a missing element means the device is not a bridge.
		/// </summary>
		private bool CheckIsDescriptionStringHueBridge (String data)
		{
			bool ret = false;

			// The lazy group stops at the first closing tag, and . does not cross newlines, so the
			// name must sit on one line.
			Regex toRe = new Regex ("<modelName>(.*?)</modelName>");

			MatchCollection matches = toRe.Matches (data);

			if (matches.Count > 0) {
				String modelName = matches [0].Groups [1].ToString ();
				modelName = modelName.ToLower ();
				if (modelName.Contains ("philips") && modelName.Contains ("hue")) {
					ret = true;
				}


			}

			return ret;
		}


    /// <summary>
    /// Any exception, including the client timeout, is logged and turned into an empty string for
    /// the caller.
    /// </summary>
    public async Task<String> GetStringAsync(string url, int timeoutInMs)
    {

      string data = "";

      HttpClient client = new HttpClient();
      client.Timeout = TimeSpan.FromMilliseconds(timeoutInMs);

      try
      {
        data = await client.GetStringAsync(url).ConfigureAwait(false);
      }
      catch (Exception e)
      {
        Dlog.v("GetStringAsync: Exception: ", e.Message);
      }
      return data;
    }

		void p(String msg)
		{
			Dlog.v (" Test", msg);
		}
	}

	/////////////////////////////////////////////////////////////////////////////////////
	//////// END IPSCAN ///////////////////////////////////////////////////////////////





	/////////////////////////////////////////////////////////////////////////////////////
	//////// START SSDP ///////////////////////////////////////////////////////////////

	public class LocatorSsdp
	{
    public readonly string URL = "239.255.255.250";
		/// <summary>
		/// Searches for the given time, fetches each responder's device info and keeps matching
		/// bridges by the host of their description URL; any exception ends the loop and returns
		/// what was collected so far.
		/// </summary>
		public async Task<Dictionary<String,HueBridgeDevice>> FindHueBridgesThroughSsdp (TimeSpan timeout)
		{
			Dlog.v ("TASK START", "LocatorSsdp()");

			var HueDevices = new Dictionary<String, HueBridgeDevice>();

			var deviceLocator = new Rssdp.SsdpDeviceLocator ();
			try{
			var foundDevices = await deviceLocator.SearchAsync (timeout);
			foreach (var foundDevice in foundDevices) {
				var device = await foundDevice.GetDeviceInfo();

				//Check if device is hue bridge
				if (device.ModelName != null && device.ModelName.ToLower ().Contains ("philips") && device.ModelName.ToLower ().Contains ("hue")) {
					//if we dont have a description location there is no url we can show
					if (foundDevice.DescriptionLocation != null) {
						
						// The host part of the description URL becomes the bridge's IP and its
						// dictionary key.
						Uri basepath = new Uri (foundDevice.DescriptionLocation.ToString ());
						string host = basepath.Host;

						// The version is 2015 only when the model name contains that text,
						// otherwise 2012.
						string version = "2012";
						if (device.ModelName.Contains ("2015")) {
							version = "2015";
						}
						string friendlyName = "";
						if (!device.FriendlyName.Equals ("")) {
							friendlyName = device.FriendlyName;
						}
						// Only one bridge per IP address: ssdp can report the same bridge more than once.
						if (!HueDevices.ContainsKey(host))
						{
							Dlog.v ("Ssdp found: ", host);
							//store thefound bridge in a device class
							var deviceClass = new HueBridgeDevice
							{
								ModelName = device.ModelName.ToString(),
								Version = version,
								Ip = host,
								DescriptionLocation = foundDevice.DescriptionLocation.ToString(),
								FriendlyName = friendlyName
							};
							HueDevices.Add(host, deviceClass);
						}
					}
				}
			}
			}catch(Exception e){
				Dlog.v ("Ssdp Exception: ", e.Message);
			}


			Dlog.v ("TASK FINISHED", "LocatorSsdp()");

			return HueDevices;
		}


		/////////////////////////////////////////////////////////////////////////////////////
		//////// END SSDP /////////////////////////////////////////////////////
	}

	/////////////////////////////////////////////////////////////////////////////////////
	//////// END DISCOVERY LOCATORS  //////////////////////////////////////////////////////

	public class LocatorTimeOut
	{
		/// <summary>
		/// Always returns an empty dictionary after a delay taken from the timeout's Milliseconds
		/// component, so a 1.5 s timeout waits 500 ms.
		/// </summary>
		public async Task<Dictionary<String,HueBridgeDevice>> LocateBridgeForcedTimeOut(TimeSpan timeout)
		{
			Dlog.v ("TASK START", "LocatorTimeOut()");

			await Task.Delay (timeout.Milliseconds);
			var result = new Dictionary<String, HueBridgeDevice> ();

			Dlog.v ("TASK FINISHED", "LocatorTimeOut()");

			return result;
		}
	}
}
