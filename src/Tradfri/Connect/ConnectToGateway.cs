/*
 * Connects the app to a gateway on the local network. Start checks Wi-Fi first. With saved prefs
 * it probes the saved IP, loads gateway info (generating a PSK if none is stored), then loads
 * devices and groups. Without prefs it runs staged Zeroconf scans, and the callback collects
 * gateway IPs into GatewayIPs. Event-bus handlers subscribed in the constructor react to a chosen
 * IP, to QR data or to a request for a new gateway: they reset or fill prefs, cancel any scan and
 * call Start again. Progress goes out as GatewayStateEvent and ConnectFlowMessage publications.
 * LoadGatewayInfo must run before ConnectAndLoadDevices, because it creates the connector and the
 * device list that loading fills.
 */
using Events;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.LightsModel.Models;
using MelnoVex.LibPortable.Redbus;
using Network;
using Newtonsoft.Json;
using Plugin.Connectivity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Brareno.CSharpTradFriLibrary;
using Brareno.CSharpTradFriLibrary.Controllers;
using Brareno.CSharpTradFriLibrary.Models;
using Tradfri.Connect.Events;
using Zeroconf;

namespace Tradfri.Connect
{
    public class ConnectToGateway
    {
        
        
        

        /// <summary>
        /// IPs of gateways found by scanning. They are added only in handleHostFoundAction, under a
        /// lock on this list, and the list is emptied at the start of each scan in Start.
        /// </summary>
        List<string> gatewayIPs = new List<string>();

        /// <summary>
        /// Subscription tokens from the event bus; disposing them in UnregisterEvents ends the
        /// subscriptions made in registerEvents.
        /// </summary>
        EventTokenList tokens = new EventTokenList();

        /// <summary>
        /// Every device read by the last LoadAllDevices, lights or not. It is null until
        /// InitializeGatewayConnection runs, and each later run replaces it with an empty list.
        /// </summary>
        private List<TradFriDevice> _devices;

        /// <summary>
        /// Controllers for lights only, keyed by device ID as text. It is never cleared, so IDs
        /// from an earlier load stay, and a repeated ID is skipped rather than added twice.
        /// </summary>
        private Dictionary<string, DeviceController> _devicesDict = new Dictionary<string, DeviceController>();

        /// <summary>
        /// Must be assigned before Start runs with saved prefs, because Start calls it then and the
        /// constructor leaves it unset.
        /// </summary>
        public IReachableIP Reachability { get => reachability; set => reachability = value; }

        private IReachableIP reachability;
        public List<string> GatewayIPs => gatewayIPs;
        public List<TradFriDevice> Devices => _devices;
        public Dictionary<string, DeviceController> DevicesDict => _devicesDict;
        public TradFriCoapConnector GatewayConnection => _gatewayConnection;
        public Dictionary<string, GroupController> GroupControllers => groupControllers;
        public List<BulbDataRow> Bulbs => bulbs;
        public GatewayPrefs Prefs => prefs;

        private TradFriCoapConnector _gatewayConnection;


        /// <summary>
        /// One row per light, added together with its _devicesDict entry, so both grow in the same
        /// order of first sighting.
        /// </summary>
        List<BulbDataRow> bulbs = new List<BulbDataRow>();

        private GatewayPrefs prefs;

        /// <summary>
        /// Group controllers keyed by group ID as text; null until LoadAllGroups runs, and rebuilt
        /// from scratch on each run.
        /// </summary>
        Dictionary<string, GroupController> groupControllers;

        /// <summary>
        /// Source for the current scan; a scanning Start replaces it and Stop cancels it.
        /// </summary>
        CancellationTokenSource scanningTokenSource;
        /// <summary>
        /// Token of the latest scan source, passed to ResolveAsync in FindGateways. Before any scan
        /// has started it is the default token, which never cancels.
        /// </summary>
        CancellationToken stopScanningToken;


        /// <summary>
        /// Keeps ListenToEvents(true) from subscribing a second time while already subscribed.
        /// </summary>
        private bool listeningToEvents;

        public ConnectToGateway()
        {
            // Prefs are created before subscribing, because every handler reads or writes prefs.
            prefs = new GatewayPrefs();
            registerEvents();
        }

        void registerEvents()
        {
            listeningToEvents = true;
            tokens += RedEventBus.Instance.Subscribe<ConnectToNewIPEvent>(handleConnectToNewIP);
            tokens += RedEventBus.Instance.Subscribe<QrReaderDataEvent>(handleQrReaderData);
            tokens += RedEventBus.Instance.Subscribe<FindNewGatewayEvent>(FindNewGateWayEventReceiver);
            tokens += RedEventBus.Instance.Subscribe<QrReaderDataAndIpAdressEvent>(handleQrReaderDataAndIpAdress);
        }

        private void UnregisterEvents()
        {
            tokens.Dispose();
            listeningToEvents = false;
        }

        internal void ListenToEvents(bool state)
        {
            if (state == true)
            {
                if (!listeningToEvents)
                {
                    registerEvents();
                }
            }
            else
            {
                // A false state always disposes the tokens, whether or not listening was on.
                UnregisterEvents();
            }
        }

        public void Stop()
        {
            // Stop cancels only the resolve step of a running FindGateways and makes Start return
            // false at its next check. If no scan has ever started there is nothing to cancel.
            if (scanningTokenSource != null)
                scanningTokenSource.Cancel();
        }

        /// <summary>
        /// Returns false when there is no Wi-Fi, when the saved gateway cannot be reached or
        /// answers without info, or when no devices load. Returns true once connected, and also
        /// after a scan finishes. A saved IP that cannot be reached publishes
        /// CouldNotConnectToPreviousIP.
        /// </summary>
        public async Task<bool> Start([System.Runtime.CompilerServices.CallerMemberName] string callerMember = "")
        {
            
            // CallerMemberName fills callerMember with the calling member's name unless a value is
            // passed explicitly, as the event handlers do, so the log shows who restarted the
            // flow.
            Dlog.Flow("Start called by:" + callerMember);

            //**************************
            // CHECK WIFI
            //**************************
            bool wifi = await CheckWifi();
            bool ipreachable = false;
            // Without a Wi-Fi connection nothing else is tried, and Start must be called again
            // later.
            if (!wifi)
            {
                Dlog.Flow("Start");
                Dlog.v("State", "noWifi");
                PublishState(GatewayStateEvent.State.NoWifi);
                return false; // STOP AND WAIT FOR NEW CONNECTION EVENT...
            }

            //**************************
            // CHECK PREF FILE
            //**************************
            var prefsExist = ConnectionPrefsExist();
            // Saved prefs decide the path: with them Start only tries the saved IP, and without
            // them it scans.
            if (prefsExist)
            {
                Dlog.Flow("Start");
                Dlog.v("State", "Prefs exist");
                Show("Checking IP: " + prefs.Data.GatewayIP);
                PublishState(GatewayStateEvent.State.CheckingGatewayIP);

                // Reachability is probed only when prefs exist, on port 80 of the saved IP.
                // Otherwise ipreachable stays false.
                ipreachable = await Reachability.IsIpReachable(prefs.Data.GatewayIP, 80, 5000);
                Dlog.v("ipreachable", ipreachable);
            }

            //**************************
            // CASE 1, PREF FILE EXISTS
            //**************************
            if (ipreachable && prefsExist)
            {
                Dlog.Flow("Start");
                Dlog.v("State", "ipreachable && prefsExist");
                Show("IP reachable");
                Console.WriteLine("reachable! :" + prefs.Data.GatewayIP);

                //*** LOAD GATEWAYINFO ***
                Show("Start Loading Gateway info");
                // Runs on a worker thread and returns null when no PSK could be stored, so the
                // flow stops here with CouldNotConnectToPreviousIP.
                var obj = await LoadGatewayInfo();
                if (obj == null)
                {
                    //*** IF FAILED, TELL APP, AND WAIT FOR NEW WIFI ! ***
                    PublishState(GatewayStateEvent.State.CouldNotConnectToPreviousIP);
                    return false;
                }
                Show("Done Loading Gateway info");

                //*** CONNECT TO GATEWAY ***
                PublishState(GatewayStateEvent.State.StartLoadingDevices);
                Show("Loading devices");
                // Fills Devices, Bulbs, DevicesDict and GroupControllers. The count covers all
                // devices, not just lights, so a gateway with only other device types still ends
                // as Connected.
                int deviceCount = await ConnectAndLoadDevices();

                if (deviceCount > 0)
                {
                    Dlog.v("State", "deviceCount > 0");
                    Dlog.v("State", "Connected");
                    //*** TELL APP WE ARE CON ***
                    PublishState(GatewayStateEvent.State.Connected);
                    return true;
                }
                else
                {
                    Dlog.Flow("Start");
                    Dlog.v("State", "deviceCount == 0");
                    Dlog.v("State", "DeviceCountZero");
                    PublishState(GatewayStateEvent.State.DeviceCountZero);
                    //*** IF FAILED, TELL APP, AND WAIT FOR NEW WIFI ! ***
                    return false;
                }
            }

            // When the saved IP did not answer there is no fallback to scanning. A
            // FindNewGatewayEvent is what wipes prefs and leads to a scan.
            if (prefsExist && !ipreachable)
            {
                PublishState(GatewayStateEvent.State.CouldNotConnectToPreviousIP);
                return false;
            }

            // *********************
            // CASE 2 NO PREF FILE
            // *********************
            if (!prefsExist)
            {
                Dlog.Flow("Start");
                Dlog.v("State", "prefsExist == false");
                // A fresh source for each scan, so a cancel from an earlier Stop does not carry
                // over into this run.
                scanningTokenSource = new CancellationTokenSource();
                
                stopScanningToken = scanningTokenSource.Token;
                // The local copy fixes this run's token. If another Start replaces
                // stopScanningToken meanwhile, this run still checks the token it began with.
                var runToken = stopScanningToken;

                // Old results are dropped. New IPs arrive through handleHostFoundAction while each
                // stage runs, and each one publishes IpListUpdated.
                gatewayIPs.Clear();
                Show("Start scanning for gateways");
                PublishState(GatewayStateEvent.State.StartScanningForGateways);

                PublishState(GatewayStateEvent.State.StartShortScan);
                try
                {
                    Dlog.v("State", "FindGateways(5)");
                    // The short scan's returned list is discarded; the only results kept are what
                    // the callback adds to gatewayIPs.
                    await FindGateways(5);
                }
                catch (OperationCanceledException e)
                {


                }

                // Checked after every stage, so a Stop during or between stages ends the run with
                // false and no FinishedScanningForGateways.
                if (runToken.IsCancellationRequested)
                {
                    return false;
                }
                PublishState(GatewayStateEvent.State.StartMediumScan);
                List<IZeroconfHost> gateways = new List<IZeroconfHost>();
                try
                {
                    Dlog.v("State", "FindGateways(15)");
                    gateways = await FindGateways(15);
                }
                catch (OperationCanceledException e)
                {


                }
                if (runToken.IsCancellationRequested)
                {
                    return false;
                }
                // The 30-second stage runs only when the 15-second stage returned an empty list.
                if (gateways.Count == 0)
                {
                    Dlog.v("State", "FindGateways(30)");
                    PublishState(GatewayStateEvent.State.StartLongScan);
                    // No try here, because FindGateways itself turns a cancelled resolve into an
                    // empty list, and the check below still ends the run.
                    await FindGateways(30);
                }

                if (runToken.IsCancellationRequested)
                {
                    return false;
                }
                PublishState(GatewayStateEvent.State.FinishedScanningForGateways);
            }
            // Reached after a completed scan, so true here means scanning finished, not that a
            // gateway is connected.
            return true;
        }
        /// <summary>
        /// Wipes the saved gateway and rescans. Start is not awaited, so the flow runs on without
        /// blocking the event handler; a step that throws ends the scan as finished.
        /// </summary>
        void FindNewGateWayEventReceiver(FindNewGatewayEvent e)
        {
            Dlog.Flow("FindNewGateWayEventReceiver");
            Dlog.v("State", "FindNewGateWayEventReceiver");
            // Prefs are wiped before Start so that ConnectionPrefsExist returns false and Start
            // takes the scanning branch.
            prefs.Data.ClearData();
            prefs.DeletePrefs();
            // Cancels the old scan before Start creates a new token source; without this the old
            // run would go on until its own stages end.
            Stop(); // stop flow and start over.
            Start("FindNewGateWayEventReceiver").ContinueWith(t => PublishState(GatewayStateEvent.State.FinishedScanningForGateways), TaskContinuationOptions.OnlyOnFaulted);
        }
        void handleConnectToNewIP(ConnectToNewIPEvent e)
        {
            Dlog.Flow("handleConnectToNewIP");
            prefs.Data.ClearData();
            prefs.DeletePrefs();
            Stop(); // stop flow and start over.
            // The new IP and app name are held only in memory here. prefs.Save in
            // handleQrReaderData writes them once the QR code arrives.
            prefs.Data.GatewayIP = e.Ip;
            // The app name is a fresh GUID with its dashes removed, giving 32 lowercase hex
            // characters. GeneratePSK later uses it together with the gateway secret.
            prefs.Data.AppName = Guid.NewGuid().ToString().Replace(" ", "").Replace("-", "").ToLower();
            ShowQrReader();
        }

        void ShowQrReader()
        {
            Dlog.Flow("ShowQrReader");
            Show("Show Qr Reader");
            PublishState(GatewayStateEvent.State.ShowQrReader);
        }

        void handleQrReaderData(QrReaderDataEvent e)
        {
            Dlog.Flow("handleQrReaderData");

            // Expects "name,secret". For example "ab-12-cd, xyz9" gives GatewayName gw-ab12cd and
            // GatewaySecret xyz9. Any other number of comma parts is rejected, including a code
            // with no comma.
            var arr = e.Code.Split(',');
            if (arr.Count() == 2)
            {
                prefs.Data.GatewayName = "gw-" + arr[0].Replace("-", "").Trim();
                prefs.Data.GatewaySecret = arr[1].Trim();
                PublishState(GatewayStateEvent.State.QRDetectedAndSet);
            }
            else
            {
                Console.WriteLine("Wrong data");
                PublishState(GatewayStateEvent.State.QRReaderError);
            }
            // Prefs are saved and Start reruns even after bad QR data; any name and secret stored
            // earlier then stay as they were.
            prefs.Save();
            Dlog.s(prefs.Data);
            //***** RESTART AND HOPEFULLY CONNECT WITH THIS INFO
            Start("handleQrReaderData").ContinueWith(t => PublishState(GatewayStateEvent.State.CouldNotConnectToPreviousIP), TaskContinuationOptions.OnlyOnFaulted);
        }

        void handleQrReaderDataAndIpAdress(QrReaderDataAndIpAdressEvent e)
        {
            Dlog.Flow("handleQrReaderDataAndIpAdress");
            // Same reset as handleConnectToNewIP, but the IP and QR data arrive together, so
            // saving and restarting follow at once without showing the reader.
            prefs.Data.ClearData();
            prefs.DeletePrefs();
            Stop(); // stop flow and start over.
            prefs.Data.GatewayIP = e.Ip;
            prefs.Data.AppName = Guid.NewGuid().ToString().Replace(" ", "").Replace("-", "").ToLower();


            var arr = e.Code.Split(',');
            if (arr.Count() == 2)
            {
                prefs.Data.GatewayName = "gw-" + arr[0].Replace("-", "").Trim();
                prefs.Data.GatewaySecret = arr[1].Trim();
                PublishState(GatewayStateEvent.State.QRDetectedAndSet);
            }
            else
            {
                Console.WriteLine("Wrong data");
                PublishState(GatewayStateEvent.State.QRReaderError);
            }
            prefs.Save();
            Dlog.s(prefs.Data);
            //***** RESTART AND HOPEFULLY CONNECT WITH THIS INFO
            Start("handleQrReaderDataAndIpAdress").ContinueWith(t => PublishState(GatewayStateEvent.State.CouldNotConnectToPreviousIP), TaskContinuationOptions.OnlyOnFaulted);
        }

        /// <summary>
        /// Browses Zeroconf domains and then resolves them, with handleHostFoundAction as the
        /// per-host callback. Gateways found are recorded through that callback into GatewayIPs as
        /// they answer.
        /// </summary>
        public async Task<List<IZeroconfHost>> FindGateways(int secondsToScan = 15)
        {
            Dlog.Flow("FindGateways");
            Dlog.v("Start:", DateTime.Now.ToString());
            List<IZeroconfHost> hosts = new List<IZeroconfHost>();


            // The stop token is not passed to browsing, so Stop cannot cut this step short. The 2
            // and 2000 are the retry count and the delay in milliseconds.
            var zeroConfDomains = await ZeroconfResolver.BrowseDomainsAsync(
                TimeSpan.FromSeconds(secondsToScan), 2, 2000);

            var domainsselect = zeroConfDomains.Select(g => g.Key);

            Dlog.v("domainsselect", domainsselect);

            IReadOnlyList<IZeroconfHost> results;

            try
            {

                // Each browsed domain key is resolved for the same scan time with 3 retries 1000
                // ms apart. The callback fires for each host as it answers, before this call
                // returns.
                results = await ZeroconfResolver.ResolveAsync(zeroConfDomains.Select(g => g.Key),
                    TimeSpan.FromSeconds(secondsToScan), 3, 1000, callback: handleHostFoundAction, cancellationToken: stopScanningToken);
            }

            catch (OperationCanceledException e)
            {
                // A cancel from Stop lands here and yields an empty list instead of an exception.
                Dlog.v("Exception:", e.Message);
                return hosts;
                // DONE SCANNING, HIT CANCEL TO STOP SCANNING.
            }

            // This pass only logs gateway hosts whose IP the callback has not already recorded.
            foreach (var resp in results)
            {
                if (resp.ToString().ToUpper().Contains("GW-") || resp.ToString().ToUpper().Contains("TRADFRI"))
                {
                    if (!gatewayIPs.Contains(resp.IPAddress))
                    {
                        Dlog.s("Time:" + DateTime.Now.ToString());
                        Dlog.s("ip:" + resp.IPAddress);
                    }
                }
            }
            Dlog.s("End:" + DateTime.Now.ToString());

            return hosts;
        }
        void handleHostFoundAction(IZeroconfHost resp)
        {
            Dlog.Flow("handleHostFoundAction");

            // A host counts as a gateway when its text, uppercased, contains GW- or TRADFRI; for
            // example a host named gw-abc123 matches.
            if (resp.ToString().ToUpper().Contains("GW-") || resp.ToString().ToUpper().Contains("TRADFRI"))
            {

                // The lock keeps concurrent callbacks from adding the same IP twice.
                lock (gatewayIPs)
                {
                    if (!gatewayIPs.Contains(resp.IPAddress))
                    {
                        gatewayIPs.Add(resp.IPAddress);
                        // IpListUpdated goes out once per new IP; a host that answers again with a
                        // known IP publishes nothing.
                        PublishState(GatewayStateEvent.State.IpListUpdated);

                        Dlog.s("**************************************************************************");
                        Dlog.s("Time:" + DateTime.Now.ToString());
                        Dlog.s("ip callback:" + resp.IPAddress);
                        Dlog.s("*************************************************************************");
                    }

                }
            }
        }

        /*******************************************************************
* *****************************************************************
* * CONNECT TO GATEWAY, SETP 1
* ***************************************************************** 
******************************************************************/

        /// <summary>
        /// Check the state of the ip connection
        /// </summary>
        public async Task<bool> CheckWifi()
        {
            Dlog.Flow("CheckWifi");
            bool ipAvailable = false;
            Show("Checking wifi");
            // Returns true if any reported connection type is WiFi; cellular or other types alone
            // give false. Nothing is awaited, so the task completes at once.
            foreach (var connType in CrossConnectivity.Current.ConnectionTypes)
            {
                Dlog.v("ConnectionType", connType);
                if (connType.Equals(Plugin.Connectivity.Abstractions.ConnectionType.WiFi))
                {
                    ipAvailable = true;
                }
            }
            return ipAvailable;
        }

        public bool ConnectionPrefsExist()
        {
            Dlog.Flow("ConnectionPrefsExist");
            if (prefs == null)
            {
                return false;
            }

            // Prefs count as present whether or not a PSK is stored yet. A saved IP and QR data
            // without a PSK therefore take the reconnect path, where LoadGatewayInfo generates the
            // PSK.
            return (prefs.Data.PrefsExist() || prefs.Data.PrefsExistWithoutPSK());
        }



        /*******************************************************************
         * *****************************************************************
         * * CONNECT TO GATEWAY, SETP 2
         * ***************************************************************** 
         ******************************************************************/

        public async Task<GatewayInfo> LoadGatewayInfo()
        {
            Dlog.Flow("LoadGatewayInfo");
            // The work runs on the thread pool because the connector and controller calls below
            // are synchronous.
            return await Task.Run(() =>
            {
                // Builds a new connector from the saved name and IP on each call, and resets the
                // device list.
                InitializeGatewayConnection();
                // Generates a PSK only when none is saved. Its return value is ignored; the PSK
                // check below decides the outcome.
                InitializePsk();

                Dlog.s("1111");
                // An empty PSK here means generation failed or threw, and the caller then gets
                // null.
                if (!string.IsNullOrEmpty(prefs.Data.PSK))
                {
                    ConnectWithPrefs();
                    Dlog.s("2222");
                    var gatewayController = new GatewayController(_gatewayConnection.Client, false);
                    Dlog.v("(_gatewayConnection", _gatewayConnection);
                    Dlog.v("(_gatewayConnection.Client", _gatewayConnection.Client);
                    Dlog.v("(_gatewayConnection.Client.Timeout", _gatewayConnection.Client.Timeout);
                    // Set after connecting and before the info request, so the 5000 applies to
                    // this request and to later ones on the same client.
                    _gatewayConnection.Client.Timeout = 5000;
                    return gatewayController.GetGatewayInfo(false);
                }
                else
                {
                    Dlog.s("3333");
                    Dlog.s("Failed to load gateway info | No pre-shared key");
                    return null;
                }
            });
        }

        /*******************************************************************
         * *****************************************************************
         * * CONNECT TO GATEWAY, SETP 3
         * ***************************************************************** 
         ******************************************************************/

        public Task<int> ConnectAndLoadDevices()
        {
            Dlog.Flow("ConnectAndLoadDevices");
            return Task.Run(() =>
            {
                // Repeats the PSK gate from LoadGatewayInfo for callers that come here directly.
                // Devices must already exist from an earlier LoadGatewayInfo.
                if (!string.IsNullOrEmpty(prefs.Data.PSK))
                {
                    Dlog.Flow("ConnectAndLoadDevices");
                    LoadAllDevices();
                    LoadAllGroups();
                    PrintDevices();
                    return Devices.Count;
                }
                else
                {
                    Dlog.Flow("ConnectAndLoadDevices");
                    Dlog.s("NOPSK - Failed to connect");
                    PublishState(GatewayStateEvent.State.CouldNotConnectToPreviousIP);
                    return 0;
                }
            });
        }






        //*************************************************
        // sub methods
        //*************************************************


        private void InitializeGatewayConnection()
        {
            Dlog.Flow("InitializeGatewayConnection");
            Console.WriteLine("METHOD Initialize");
            _devices = new List<TradFriDevice>();
            Dlog.s("TradFriCoapConnector");
            Dlog.v("prefs.Data.GatewayName", prefs.Data.GatewayName);
            Dlog.v("prefs.Data.GatewayIP", prefs.Data.GatewayIP);
            _gatewayConnection = new TradFriCoapConnector(prefs.Data.GatewayName, prefs.Data.GatewayIP);
        }

        private bool InitializePsk()
        {
            Dlog.Flow("InitializePsk");
            bool retval = false;
            Console.WriteLine("METHOD InitializePsk");
            try
            {
                // An existing PSK is kept, and the method then returns false even though a key is
                // available.
                if (string.IsNullOrEmpty(prefs.Data.PSK))
                {
                    Dlog.s("GeneratePSK");
                    Dlog.v("prefs.Data.GatewaySecret", string.IsNullOrEmpty(prefs.Data.GatewaySecret) ? "(empty)" : "(set)");
                    Dlog.v("prefs.Data.AppName", prefs.Data.AppName);
                    // Needs the GatewaySecret from the QR data and the AppName. A new PSK is saved
                    // at once so later runs reuse it.
                    var res = _gatewayConnection.GeneratePSK(prefs.Data.GatewaySecret, prefs.Data.AppName);
                    if (string.IsNullOrEmpty(res.PSK)) // Second hint: status is fail
                    {
                        PublishState(GatewayStateEvent.State.CouldNotCreatePSK);
                    }
                    else
                    {
                        Console.WriteLine("PSK Key created");
                        prefs.Data.PSK = res.PSK;
                        prefs.Save();
                        retval = true;
                    }
                }
            }
            catch (Exception e)
            {
                // Any error is logged and swallowed, with no CouldNotCreatePSK published. The
                // empty PSK then makes LoadGatewayInfo return null.
                Console.WriteLine("Unable to create PSK Key: " + e);
            }
            return retval;
        }

        private void ConnectWithPrefs()
        {
            Dlog.Flow("ConnectWithPrefs");
            Console.WriteLine("METHOD Connect");
            Dlog.s("ConnectAppKey");
            Dlog.v("prefs.Data.PSK", string.IsNullOrEmpty(prefs.Data.PSK) ? "(empty)" : "(set)");
            Dlog.v("prefs.Data.AppName", prefs.Data.AppName);
            _gatewayConnection.ConnectAppKey(prefs.Data.PSK, prefs.Data.AppName, 5000);
        }

        private void LoadAllDevices()
        {
            Dlog.Flow("LoadAllDevices");
            Console.WriteLine("METHOD LoadAllDevices");
            var gateway = new GatewayController(_gatewayConnection.Client, updateGatewayInfo: true);
            foreach (var deviceId in gateway.GetDevices())
            {
                // Each device gets its own controller; for lights that controller is kept in
                // _devicesDict.
                var deviceController = new DeviceController(deviceId, _gatewayConnection.Client, true);
                var tempDevice = deviceController.GetTradFriDevice(false);
                _devices.Add(tempDevice);
                // Only lights get a BulbDataRow, and its type and name both take the device name.
                if (tempDevice.ApplicationType == DeviceType.Light)
                {
                    Dlog.s("Found a light");
                    BulbDataRow li = new BulbDataRow();
                    li.index = tempDevice.ID.ToString();
                    li.type = tempDevice.Name;
                    li.name = tempDevice.Name;
                    // A known ID keeps its old row and controller, while _devices still gets the
                    // fresh device. This keeps repeated loads from duplicating lights.
                    if (!_devicesDict.ContainsKey(li.index))
                    {
                        bulbs.Add(li);
                        _devicesDict.Add(li.index, deviceController);
                    }
                }
                

                Dlog.v("bulbs.COUNT", bulbs.Count);
                Dlog.v("_devicesDict", _devicesDict.Count);
            }
        }

        private void LoadAllGroups()
        {
            Dlog.Flow("LoadAllGroups");
            var gatewayController = new GatewayController(_gatewayConnection.Client, updateGatewayInfo: true);
            // Rebuilt on each call, unlike the device collections.
            groupControllers = new Dictionary<string, GroupController>();
            foreach (var groupID in gatewayController.GetGroups())
            {
                var groupController = new GroupController(groupID, _gatewayConnection.Client, true);
                var group = groupController.GetTradFriGroup(updateGroupInformation: false);
                // Keyed by group ID as text, the same key style as _devicesDict.
                groupControllers.Add(group.ID.ToString(), groupController);
            }
        }

        private void PrintDevices()
        {
            Dlog.Flow("PrintDevices");
            Console.WriteLine("METHOD PrintDevices");
            foreach (var item in Devices)
            {
                Dlog.v("item.Name", item.Name);
                Dlog.v("item.ID", item.ID);
                Dlog.v("item.ApplicationType", item.ApplicationType.ToString());
                Dlog.v("item.Info", item.Info.DeviceType.ToString());
                Dlog.s("************************");
                if (item.LightControl != null)
                {
                    foreach (var controlItem in item.LightControl)
                    {
                        // Null control entries are skipped; a device with no LightControl at all
                        // logs a marker line instead.
                        if (controlItem != null)
                        {
                            Dlog.s(controlItem.ToString());
                        }
                    }
                }
                else
                {
                    Dlog.s("* item.LightControl == null *");
                }
                Dlog.s("************************");
            }
        }
        void Show(string msg)
        {
            Dlog.v("msg", msg);
            // ConnectFlowMessage carries progress text, separate from the GatewayStateEvent
            // states.
            RedEventBus.Instance.Publish(new ConnectFlowMessage(msg));
        }


        void PublishState(GatewayStateEvent.State state)
        {
            // Every state change in the flow goes out through this single publish.
            RedEventBus.Instance.Publish(new GatewayStateEvent(state));
        }

    }
}
