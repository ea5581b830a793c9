namespace Com.Mob.Tools.Log
{


	/// <summary>
	/// <para>Class associated with consts on android.mob.com.tools.log.LogCollector. </para>
	/// </summary>
	/// <remarks>
	///   <para>Class associated with consts on android.mob.com.tools.log.LogCollector. Consts have moved to <c>LogCollector</c>.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/mob/tools/log/LogCollector")]
	public abstract class LogCollector
	{

		/// <summary>
		/// These values must match the Java LEVEL_* fields registered by name. C# const values are
		/// copied into calling code when it is compiled, so a change here only reaches callers
		/// after they are rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("LEVEL_CRASH")]
		public const int LevelCrash = 1;

		[global::Android.Runtime.Register ("LEVEL_NATIVE")]
		public const int LevelNative = 2;

		[global::Android.Runtime.Register ("LEVEL_NORMAL")]
		public const int LevelNormal = 0;

		/// <summary>
		/// The internal constructor keeps other assemblies from subclassing or creating this type.
		/// </summary>
		internal LogCollector ()
		{
		}
	}

	/// <summary>
	/// <para>Class associated with consts on android.mob.com.tools.log.LogCollector. </para>
	/// </summary>
	/// <remarks>
	///   <para>Class associated with consts on android.mob.com.tools.log.LogCollector. Consts have moved to <c>LogCollector</c>.</para>
	/// </remarks>
	[global::System.Obsolete ("Use the 'LogCollector' type. This type will be removed in a future release.")]
	public abstract class LogCollectorConsts : LogCollector {
		private LogCollectorConsts () {}
	}
}
