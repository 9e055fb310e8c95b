namespace Privevex.NOAHlink.Interop.HI_General
{
	using System.Runtime.CompilerServices;

	/// <summary>
	/// The events of the coclass. The runtime hands each add and remove to the provider that
	/// _IGeneralEvents_Event names.
	/// </summary>
	public partial class GeneralClass
	{
		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _IGeneralEvents_OnChannelErrorEventHandler OnChannelError;
		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _IGeneralEvents_OnUserEventEventHandler OnUserEvent;
		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _IGeneralEvents_OnPowerOffEventHandler OnPowerOff;
		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _IGeneralEvents_OnBatteryStatusEventHandler OnBatteryStatus;
		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _IGeneralEvents_OnSysErrorEventHandler OnSysError;
	}
}
