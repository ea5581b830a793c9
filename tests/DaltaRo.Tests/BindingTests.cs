using System;
using System.IO;
using Android.Runtime;
using Com.Mob.Tools.Log;
using EVVONEX.Cloud.Android.Playutils;
using Xunit;
using static DaltaRo.Tests.AppHost;

namespace DaltaRo.Tests
{
	public class BindingTests
	{
		[Fact]
		public void VodPlayerCallsReachTheJavaPlayerWithTheBoundSignatures()
		{
			string reached = Reached(() =>
			{
				var player = new VodPlayer(new global::Android.App.Activity());
				player.SetDataSource("http://v/7.mp4", null);
				player.Start();
			});

			// The signature lists parameter types in parentheses and the return type after them:
			// one Context parameter, V for void; <init> is the constructor.
			Assert.Contains("bf/cloud/android/playutils/VodPlayer.<init> (Landroid/content/Context;)V", reached);
			Assert.Contains("bf/cloud/android/playutils/VodPlayer.setDataSource (Ljava/lang/String;Ljava/lang/String;)V", reached);
			Assert.Contains("bf/cloud/android/playutils/VodPlayer.start ()V", reached);
		}

		[Fact]
		public void LogPrinterPrintlnReachesTheJavaPrinterWithTheBoundSignature()
		{
			string reached = Reached(() => new LogPrinter().Println("tag", 0, 4, "message"));

			Assert.Contains("com/mob/tools/log/LogPrinter.println (Ljava/lang/String;IILjava/lang/String;)I", reached);
		}
	}
}
