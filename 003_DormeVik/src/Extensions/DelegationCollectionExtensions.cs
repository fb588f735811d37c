/*
 * Declares an empty static extension class that defines no methods.
 */
using DormeVik.Classes;

namespace DormeVik.Extensions
{
	public static class DelegationCollectionExtensions
	{
	}
}
