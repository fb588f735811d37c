/*
 * Declares an empty static extension class that defines no methods.
 */
using DormeVik.Classes;
using DranoVex.Views;

namespace DormeVik.Extensions
{
	public static class LedgerTotalsCollectionExtensions
	{
	}
}
