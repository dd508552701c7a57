/*
 * A contract for a disposable component that validates a named field and writes or initializes its
 * values in a LicenseValuesDictionary, using a given prefix.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ZaltaVex.Licensing.v3
{
	public interface ICustomFormControl : IComponent, System.IDisposable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		bool ValidateField(string field);

		[MethodImpl(MethodImplOptions.NoInlining)]
		void AddValues(string prefix, LicenseValuesDictionary values);

		[MethodImpl(MethodImplOptions.NoInlining)]
		void InitializeFields(string prefix, LicenseValuesDictionary values);
	}
}
