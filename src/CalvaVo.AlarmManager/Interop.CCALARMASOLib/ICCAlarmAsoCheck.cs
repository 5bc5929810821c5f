/*
 * Declares the base dual COM interface for consistency checks: CheckConsistency takes a VARIANT of
 * values by reference and returns a VARIANT, and GetDefaultValues returns one.
 */
namespace CCALARMASOLib
{
	using System.Runtime.InteropServices;
	using CCALARMASOLib;

	[ComImport, Guid("FCD00FA1-F010-4ECF-A228-A1588469718A"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface ICCAlarmAsoCheck
	{
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object CheckConsistency([In][MarshalAs(UnmanagedType.Struct)] ref object pvValues);
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetDefaultValues();
	}
}
