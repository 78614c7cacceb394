/*
 * Android application object that exposes itself through a static Instance and forwards process
 * and activity lifecycle calls to AppCore. OnCreate registers the object for activity callbacks,
 * binds platform services, starts AppCore and creates the delay model, which is then saved each
 * time any activity pauses. Handlers added in the constructor log unhandled exceptions and clear
 * notifications; Dispose removes them. PrepareSolutions runs at most once: it subscribes to
 * loading progress and then loads solution assets on a background task, and SolutionsReady turns
 * true when progress reports 100.
 */
using System;
using Android.App;
using Android.Runtime;
using HueDisco.AppCorePortable;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.DelayProvider.Models;
using MelnoVex.LibPortable.Redbus;
using Events;
using System.Threading.Tasks;
using MelnoVex.LibPortable.Email;
using Android.Util;
using Android.OS;
using LorsaLia.Carbon;

namespace HueDisco.AppDroidNew
{
    [Application]
    public class ApplicationStart : Application, Application.IActivityLifecycleCallbacks
    {
		/// <summary>
		/// Net count of created minus destroyed activities. For example, two created and one
		/// destroyed gives 1. It is only logged.
		/// </summary>
		static int ActivitiesCount = 0;
		public static readonly string TAG = "ApplicationStart";

		/// <summary>
		/// Assigned in OnCreate, so Instance returns null until the platform has called it.
		/// </summary>
		private static ApplicationStart instance;
        public static ApplicationStart Instance
        {
            get
            {
                return instance;
            }
        }

		/// <summary>
		/// Null until OnCreate runs, which is why OnActivityPaused checks it before saving.
		/// </summary>
		private DelayModel delayModel;
		private Boolean initDone = false;

        //SOLUTION EVENTS
        private Boolean solutionsSetup = false;
        private SolutionsEventExecutorAndroid eventExecuter;
        /// <summary>
        /// Goes from false to true only when a SolutionFinishedLoadingEvent with Percentage exactly
        /// 100 arrives, and nothing here resets it.
        /// </summary>
        public bool SolutionsReady { get; private set; } = false;

        public ApplicationStart(IntPtr handle, JniHandleOwnership ownerShip) : base(handle, ownerShip)
		{
			Dlog.v(TAG, "ApplicationStart () constructor executed -> Android Application");

            // Both handlers stay attached for the object's lifetime and are detached in Dispose.
            AppDomain.CurrentDomain.UnhandledException += AppDomainCurrentDomainUnhandledExceptionHandler;
            AndroidEnvironment.UnhandledExceptionRaiser += AndroidEnvironmentUnhandledExceptionHandler; ;
        }

        private void AppDomainCurrentDomainUnhandledExceptionHandler(object sender, UnhandledExceptionEventArgs e)
        {
            Exception ex = (Exception)e.ExceptionObject;
            Log.Error("UnhaldedException: ", ex.Message);
            // Clears notifications before the process dies, so none of this app's notifications
            // outlive a crash.
            cancelAllNotifications();
            Dlog.v("UnhaldedException: ", ex.Message);
        }

        private void AndroidEnvironmentUnhandledExceptionHandler(object sender, RaiseThrowableEventArgs e)
        {
            Log.Error("UnhaldedException: ", e.Exception.Message);
            cancelAllNotifications();
            Dlog.v("UnhaldedException: ", e.Exception.Message);
        }

        private void cancelAllNotifications()
        {
            try
            {
                // The manager comes from an `as` cast, and any exception here is only logged, so
                // the crash handlers that call this method do not throw again.
                var manager = GetSystemService(Android.Content.Context.NotificationService) as NotificationManager;
                // Notification channels exist from API 26. Deleting the channel first removes its
                // notifications, and CancelAll then clears anything else.
                if ((int) Build.VERSION.SdkInt >= 26)
                {
					manager.DeleteNotificationChannel(ServiceNotificationChannel.MainNotificationChannel.ANDROID_CHANNEL_ID);
                }
                manager.CancelAll();
            }
            catch(Exception e) { 
                 Log.Error("Exception:", e.Message); 
                }
        }

		public DelayModel DelayHttpModel
        {
			get { return delayModel; }
        }

		public override void OnCreate()
		{
			base.OnCreate();
			// Set before the calls below, so Instance is already non-null while services and
			// AppCore start.
			instance = this;


			RegisterActivityLifecycleCallbacks(this);

			// Services are registered before AppCore.OnCreate, so they can be resolved by the time
			// the core starts.
			ServiceInitializer.Setup(this);

			AppCore.Instance.OnCreate(AppCore.ANDROID);

			delayModel = new DelayModel("DiscoDelay");
		}

        //==============SOLUTION EVENTS===============--S

        public void Init()
        {
            if (!initDone)
            {
                eventExecuter = new SolutionsEventExecutorAndroid(this);
                initDone = true;
            }
        }

        /// <summary>
        /// Called from ConnectActivity.OnCreate. The flag turns repeat calls into no-ops, so the
        /// bus subscription is not added twice. It is set as soon as setup starts, not when setup
        /// finishes.
        /// </summary>
        public void PrepareSolutions()
        {
            //Setup the solutions for this session
            if (!solutionsSetup)
            {
                SetupSolutions();
                solutionsSetup = true;
            }
        }

        private Task SetupSolutions()
        {
            // Subscribes before the background work starts, so progress events that setup posts
            // early are not missed.
            RedEventBus.Instance.Subscribe<SolutionFinishedLoadingEvent>((obj) =>
            {
                Console.WriteLine("Loading Graphs " + obj.Percentage);
                if (obj.Percentage == 100)
                {
                    SolutionsReady = true;
                }
            });

            // Loads solution data from the app assets on a thread-pool thread. The returned Task
            // represents that load.
            return Task.Run(() => 
            {
				Dlog.v("Setup Solutions", "Before!");
                SolutionsBank.Instance.Setup(this.Assets);
				Dlog.v("Setup Solutions", "After!");
            });
        }
        
        public override void OnLowMemory()
        {
            base.OnLowMemory();
            AppCore.Instance.OnLowMemory();
        }

        public override void OnTerminate()
        {
            AppCore.Instance.OnTerminate();
			base.OnTerminate();
		}
	
		public void OnActivityCreated(Activity activity, Android.OS.Bundle savedInstanceState)
		{
			// Paired with the decrement in OnActivityDestroyed to track how many activities are
			// alive.
			ActivitiesCount++;
			Dlog.v(TAG, "ActivitiesCount:" + ActivitiesCount);
		}

		public void OnActivityDestroyed(Activity activity)
		{
			ActivitiesCount--;
			Dlog.v(TAG, "ActivitiesCount:" + ActivitiesCount);
		}

		public void OnActivityPaused(Activity activity)
		{
			Dlog.v(TAG, "OnActivityPaused: " +activity);

            // Any activity pause pauses AppCore and persists the delay model. A switch between
            // activities therefore produces a pause followed by a resume.
            AppCore.Instance.OnPause();
			if (delayModel != null)
			{
				delayModel.Save();
			}
		}

		public void OnActivityResumed(Activity activity)
		{
			Dlog.v(TAG, "OnActivityResumed: " + activity);

            AppCore.Instance.OnResume();
        }

		public void OnActivitySaveInstanceState(Activity activity, Android.OS.Bundle outState)
		{
		}

		public void OnActivityStarted(Activity activity)
		{
		}

		public void OnActivityStopped(Activity activity)
		{
		}
        
        protected override void Dispose(bool disposing)
        {
            AppDomain.CurrentDomain.UnhandledException -= AppDomainCurrentDomainUnhandledExceptionHandler;
            AndroidEnvironment.UnhandledExceptionRaiser -= AndroidEnvironmentUnhandledExceptionHandler;
            base.Dispose(disposing);
        }
		
        /// <summary>
        /// API 23 and above checks the runtime RECORD_AUDIO grant. Older versions grant permissions
        /// at install time, so the method reports true there.
        /// </summary>
        public bool IsAudioRecordingEnabled()
        {
			if ((int)Build.VERSION.SdkInt >= 23)
			{
				if (CheckSelfPermission("android.permission.RECORD_AUDIO") == Android.Content.PM.Permission.Granted)
				{
					Dlog.v("Audio Recording", "ALL OK! PERMISSION GRANTED");
					return true;
				}
				else
				{
					Dlog.v("Audio Recording", "NOT OK! NO PERMISSION GRANTED");
					return false;
				}
			}
			else {
				Dlog.v("Audio Recording", "ALL OK OLD ANDROID");
				return true;
			}

        }
    }
}
