/*
 * Turns play and stop events from the shared event bus into commands for the preset player
 * service. The constructor subscribes three handlers and keeps the subscription tokens in a list.
 * Each handler builds an explicit intent for the service and passes it to Run, which picks the
 * start call by Android version.
 */
using Android.Content;
using Android.OS;
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.AppRuntime.Events;
using MelnoVex.LibPortable.Redbus;
using HueDisco.AppDroidNew.PresetEffectsPlayer;
using System;
namespace LorsaLia.Carbon
{
	public class SolutionsEventExecutorAndroid : ISolutionsBankEventExecuter
	{
		Context                    context;
		MelnoVex.LibPortable.Redbus.EventTokenList tokens = new MelnoVex.LibPortable.Redbus.EventTokenList();
		public SolutionsEventExecutorAndroid(Context context)
		{
			this.context = context;
			tokens      += RedEventBus.Instance.Subscribe<StartPlayingSolution>(ExecStartPlayingSolution);
			tokens      += RedEventBus.Instance.Subscribe<StopPlayingSolution> (ExecStopPlayingSolution);
			tokens      += RedEventBus.Instance.Subscribe<StopAllSolutions>(ExecStopAllSolution);
		}

		public void ExecStartPlayingSolution(StartPlayingSolution e)
		{            
			Intent serviceIntent = new Intent(context.ApplicationContext, typeof(PresetPlayerService));
			serviceIntent.SetAction(PresetPlayerService.SERVICESTART);
			// The solution index goes to the service as the preset id extra.
			serviceIntent.PutExtra (PresetPlayerService.PRESETID, e.SolutionIndex);
			Run(serviceIntent);
		}
		public void ExecStopPlayingSolution(StopPlayingSolution e)
		{
			// A stop event with index -1 is ignored. Any other index stops the service, because
			// the stop intent carries no index.
			if (e.SolutionIndex == -1) 
				return;
			Intent serviceIntent = new Intent(context.ApplicationContext, typeof(PresetPlayerService));
			serviceIntent.SetAction(PresetPlayerService.SERVICESTOP);
			Run(serviceIntent);
		}
		public void ExecStopAllSolution(StopAllSolutions e)
		{
			Intent serviceIntent = new Intent(context.ApplicationContext, typeof(PresetPlayerService));
			serviceIntent.SetAction(PresetPlayerService.SERVICESTOP);
			Run(serviceIntent);
		}

		private void Run(Intent serviceIntent)
		{
			// Android 8.0 (O) and later use the foreground start call, and earlier versions use
			// StartService.
			if (Build.VERSION.SdkInt >= BuildVersionCodes.O)            
				context.StartForegroundService(serviceIntent);
			else            
				context.StartService(serviceIntent);
		}
	}
}
