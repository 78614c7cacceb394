/*
 * Runs network diagnostics one after another and returns a text log of what each one printed. Each
 * probe timestamps its start, awaits a reachability check, bridge search or HTTP call, then logs
 * the result and the elapsed seconds. Every message goes through p, which writes it to the debug
 * log and appends it to the shared output field. RunAll, RunIpScanTest and RunTimeOutTest reset
 * output first and return it. The single probes only append, so calling one directly adds to
 * whatever text is already there.
 */
using System;
using MelnoVex.LibPortable.Debug;
using Plugin.Connectivity;
using System.Threading.Tasks;
using System.Net.NetworkInformation;
using MelnoVex.LibPortable.Bridge;
using MelnoVex.LibPortable.Bridge.Preferences;
using System.Net.Http;

namespace MelnoVex.LibPortable.Tests
{
    public class GlobalTests
    {
        /// <summary>
        /// Shared by every run, so two runs going at once would interleave their text here.
        /// </summary>
        string output = "";
        public GlobalTests ()
        {            
        }

        /// <summary>
        /// Each probe is awaited before the next starts, so the durations do not overlap.
        /// </summary>
        public async Task<string> RunAll(){
            output = "\n";
            h ("Execute RunIsLocalReachable ();");
            await RunIsLocalReachable ();
            h ("after RunIsLocalReachable ();");
            // Blank lines go only to the debug log through Dlog.s, not into the returned output.
            Dlog.s ("\n\n");

            h ("Execute RunIsReachableKnownUrl ();");
            await RunIsReachableKnownUrl ();
            h ("after RunIsReachableKnownUrl ();");
            Dlog.s ("\n\n");

            h ("Execute RunIsReachableFakeUrl ();");
            await RunIsReachableFakeUrl ();
            h ("after RunIsReachableFakeUrl ();");
            Dlog.s ("\n\n");

            h ("Execute RunTestGetBridgesHttp ();");
            await RunTestGetBridgesHttp ();
            h ("after RunTestGetBridgesHttp ();");
            Dlog.s ("\n\n");

            h ("Execute RunTestGetBridgesSsdp ();");
            await RunTestGetBridgesSsdp ();
            h ("after RunTestGetBridgesSsdp ();");
            Dlog.s ("\n\n");

            h("Execute RunTestHttpClientTimeout ();");
            await RunTestHttpClientTimeout();
            h("after RunTestHttpClientTimeout ();");
            Dlog.s("\n\n");


            return output;
        }

        public async Task<string> RunIpScanTest(){
            output = "\n";
            h("Execute RunTestGetBridgesIpScan ();");
            await RunTestGetBridgesIpScan();
            h("after RunTestGetBridgesIpScan ();");
            Dlog.s("\n\n");
            return output;
        }

        public async Task<string> RunTimeOutTest(){
            output = "\n";
            h("Execute RunTestHttpClientTimeout ();");
            // Race limit in milliseconds: 20000 ms is 20 seconds, longer than the 3-second
            // HttpClient timeout inside the probe.
            int sum = 20000;
            p( "Start: " + DateTime.Now.ToString ());  
            var start = DateTime.Now;
            var task = RunTestHttpClientTimeout();
            // Task.WhenAny returns whichever task ends first; if the delay wins, the probe is not
            // cancelled and keeps running in the background.
            if (await Task.WhenAny(task, Task.Delay(sum)) == task)
            {
                // Task completed within timeout.
                p("Completed within timeout");
            }
            else
            {
                // timeout logic
                p("Running timeout logic!");
            }
            p("Finished: " + DateTime.Now.ToString());
            p("Duration: " + (DateTime.Now - start).TotalSeconds.ToString());
            h("after RunTestHttpClientTimeout ();");
            Dlog.s("\n\n");

            return output;
        }

        public async Task RunIsLocalReachable(){
            // Probes the bridge address last saved in the bridge preferences, with a 2000 ms
            // limit.
            string ip = BrigeSharedPreferences.Instance.LastConnectedIPAddress;
            p ("Start: " + DateTime.Now.ToString ());
            var start = DateTime.Now;
            p ("bool LocalIsReachable = await CrossConnectivity.Current.IsReachable ("+ip+", 2000);");
            bool LocalIsReachable = await CrossConnectivity.Current.IsReachable (ip, 2000);
            p ("LocalIsReachable: " + LocalIsReachable.ToString ());
            p ("Finished: " + DateTime.Now.ToString ());
            p ("Duration: " + (DateTime.Now - start).TotalSeconds.ToString ());
        }

        public async Task RunIsReachableKnownUrl(){
            p ("Start: " + DateTime.Now.ToString ());                       
            var start = DateTime.Now;
            p ("bool httpIsReachable = await CrossConnectivity.Current.IsRemoteReachable (\"https://www.meethue.com/\", 80, 5000);");
            // Checks a public site on port 80 with a 5000 ms limit; the next probe repeats this
            // against a host that should not resolve, so the timings can be compared.
            bool httpIsReachable = await CrossConnectivity.Current.IsRemoteReachable ("https://www.meethue.com/", 80, 5000);
            p("httpIsReachable: " + httpIsReachable.ToString ());                      
            p ("Finished: " + DateTime.Now.ToString ());
            p ("Duration: " + (DateTime.Now - start).TotalSeconds.ToString ());
        }


        public async Task RunIsReachableFakeUrl(){
            p ("Start: " + DateTime.Now.ToString ());                               
            var start = DateTime.Now;
            p ("bool httpIsReachable = await CrossConnectivity.Current.IsRemoteReachable (\"https://www.unreachable-host.example/\", 80, 5000);");
            bool httpIsReachable = await CrossConnectivity.Current.IsRemoteReachable ("https://www.unreachable-host.example/", 80, 5000);
            p("httpIsReachable: " + httpIsReachable.ToString ());              
            p ("Finished: " + DateTime.Now.ToString ());
            p ("Duration: " + (DateTime.Now - start).TotalSeconds.ToString ());
        }


        public async Task RunTestGetBridgesHttp(){
            p ("Start: " + DateTime.Now.ToString ());
            var start = DateTime.Now;
            p ("var hueBridgeDevices = await new LocatorHttp().LocateBridgesAsync (TimeSpan.FromSeconds (6));");
            // Looks for bridges over HTTP with a 6-second limit and logs each device found.
            var hueBridgeDevices = await new LocatorHttp().LocateBridgesAsync (TimeSpan.FromSeconds (6));
            foreach (var bridge in hueBridgeDevices) {
                p ("bridge: " + bridge.ToString ());
            }
            p ("Finished: " + DateTime.Now.ToString ());
            p ("Duration: " + (DateTime.Now - start).TotalSeconds.ToString ());

        }

        public async Task RunTestGetBridgesSsdp(){

            p ("Start: " + DateTime.Now.ToString ());
            var start = DateTime.Now;
            p ("var hueBridgeDevices = await new LocatorSsdp ().FindHueBridgesThroughSsdp (TimeSpan.FromSeconds (10));");
            // Searches for bridges through SSDP discovery, allowing up to 10 seconds.
            var hueBridgeDevices = await new LocatorSsdp().FindHueBridgesThroughSsdp (TimeSpan.FromSeconds (10));
            foreach (var bridge in hueBridgeDevices) {
                p ("bridge: " + bridge.ToString ());
            }
            p ("Finished: " + DateTime.Now.ToString ());
            p ("Duration: " + (DateTime.Now - start).TotalSeconds.ToString ());
        }

        public async Task RunTestGetBridgesIpScan(){

            p("Start: " + DateTime.Now.ToString());
            var start = DateTime.Now;
            p("var hueBridgeDevices = await new LocatorIpScan ().LocateBridgesAsync (TimeSpan.FromSeconds (10));");
            var locator = new LocatorIpScan();
            locator.ScanIpEvent += (port) =>
            {
                // Turns the reported value into a share of 255: for example, 128 gives 128/255*100
                // = 50.2, which is cast down to 50%.
                p ("Scanning progress: " + ((int)(((float)port / 255f) * 100f)).ToString() + "%");
            };
            locator.DetectingBridgesEvent += () =>
            {
                p("Detecting bridge: ");
            };
            var hueBridgeDevices = await locator.LocateBridgesAsync(TimeSpan.FromMilliseconds(100));

            foreach (var bridge in hueBridgeDevices)
            {
                p("bridge: " + bridge.ToString());
            }
            p("Finished: " + DateTime.Now.ToString());
            p("Duration: " + (DateTime.Now - start).TotalSeconds.ToString());
        }

        public async Task RunTestHttpClientTimeout(){
            p("Going to setup httpClient");
            // The 3-second Timeout bounds how long GetAsync may wait before it throws.
            HttpClient httpClient = new HttpClient {
                BaseAddress = new Uri("http://" + "192.168.179.33" + "/fooapi/"),
                Timeout = TimeSpan.FromSeconds(3),

            };
            p("Timeout is set to: " + httpClient.Timeout.ToString());

            p("Start: " + DateTime.Now.ToString());
            var start = DateTime.Now;

            // Any failure, the timeout included, is caught and only its message logged, so the
            // duration lines below still print.
            try{
                // The relative "foo" is joined to BaseAddress, which ends in a slash, so the
                // request goes to its /fooapi/foo path.
                var response = await httpClient.GetAsync("foo");
            }catch(Exception e){
                p("Error: " + e.Message);
            }
            p("Finished: " + DateTime.Now.ToString());
            p("Duration: " + (DateTime.Now - start).TotalSeconds.ToString());
        }

        void p(string msg){
            Dlog.v(" Test:", msg);
            // A newline follows each message so the returned output reads line by line.
            output += msg + "\n";
        }

        void h(string msg){
            p("**********************************************");
            p(msg);
            p("**********************************************");
        }


    }//EoC
}//EoN
