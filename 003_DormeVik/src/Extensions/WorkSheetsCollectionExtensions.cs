/*
 * A static extension class with no members declared.
 */
using DranoVex.Views;
using DormeVik.Classes;
using DormeVik.AsyncWorkers;

namespace DormeVik.Extensions
{
    public static class WorkSheetsCollectionExtensions
    {
    }
}
