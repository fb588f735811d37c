/*
 * Lets any code report the status of a named collection through one static event that any listener
 * can subscribe to.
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
    public class CollectionEventDelegate
    {
        public static event CollectionEventHandler CollectionEvent;
        public static void EmitProgress(string collectionName, EnumsClass.COLLECTION_STATUSES collectionStatus)
        {
            // The null check skips raising the event when no handler is attached, which would
            // otherwise throw a NullReferenceException.
            if (CollectionEvent != null) { CollectionEvent.Invoke(collectionName, collectionStatus); }

        }

        public delegate void CollectionEventHandler(String collectionName, EnumsClass.COLLECTION_STATUSES collectionStatus);

    }




}
