/*
 * Redeclares CheckConsistency and GetDefaultValues under a distinct IID so these methods occupy
 * this dual interface's own vtable slots in declaration order.
 */
namespace CCALARMASOLib
{
	using System.Runtime.InteropServices;
	using CCALARMASOLib;

	[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("2AD593E1-793F-4D5F-8895-C9ACD5FE3AE1")]
	public interface ICCAlarmSingleClassCheck : ICCAlarmAsoCheck
	{
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object CheckConsistency([In][MarshalAs(UnmanagedType.Struct)] ref object pvValues);
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetDefaultValues();
	}
}
