/*
 * Binds each portable service interface to its Android implementation in ServiceLocator.
 * ApplicationStart.OnCreate calls it before AppCore starts.
 */
using Android.Content;
using MelnoVex.LibDroid.Country;
using MelnoVex.LibDroid.Email;
using MelnoVex.LibDroid.Network;
using MelnoVex.LibDroid.SharedPreferences;
using MelnoVex.LibDroid.Threading;
using MelnoVex.LibDroid.Util;
using MelnoVex.LibPortable.Country;
using MelnoVex.LibPortable.Email;
using MelnoVex.LibPortable.Network;
using MelnoVex.LibPortable.Services;
using MelnoVex.LibPortable.SharedPreferences;
using MelnoVex.LibPortable.SleepTimer;
using MelnoVex.LibPortable.Threading;
using MelnoVex.LibPortable.Util;
using HueDisco.AppDroidNew.SleepTimer;
using CoreSharedLibrary.AudioRecorder;

namespace HueDisco.AppDroidNew
{
    public class ServiceInitializer
    {
        /// <summary>
        /// ApplicationStart passes itself, so services that take a context receive the application
        /// object rather than an activity. Registering the same interface again depends on
        /// ServiceLocator.Register's behaviour.
        /// </summary>
        public static void Setup(Context context)
        {
            //API BINDING 
            ServiceLocator.Register<IOpenUrl>(new OpenUrl());

            ServiceLocator.Register<PrefsSectionInterface>(new PrefsSection(context));
            ServiceLocator.Register<IEmail>(new Email());
            ServiceLocator.Register<IThreadUtils>(new ThreadUtils());
			ServiceLocator.Register<ILocalIpProvider>(new LocalIpProvider());

			ServiceLocator.Register<ISleepTimerEventExecuter>(new SleepTimerEventExecuter(context));
			ServiceLocator.Register<ICountryInfo>(new CountryInfo(context));

			ServiceLocator.Register<IRecordingDevice>(new BassRecorder());

        }
    }
}
