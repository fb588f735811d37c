/*
 * Offers one static progress event carrying a text description, raised through EmitProgress.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Data.SqlTypes;
using DormeVik.Classes.Common;
using DormeVik.Classes;
using DranoVex.Structures;
using System.Web;
using System.Windows.Forms;

namespace DormeVik.Classes.Delegates
{
    public class GenericEventDelegate
    {
        public static event GenericProgressHandler ProgressEvent;
        public static void EmitProgress(string description)
        {
            // Skips the call when nobody has subscribed; invoking a null delegate would throw.
            if (ProgressEvent != null) { ProgressEvent(description); }

        }

        public delegate void GenericProgressHandler(String description);

    }




}
