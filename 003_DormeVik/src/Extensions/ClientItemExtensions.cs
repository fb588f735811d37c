/*
 * Fills a client item's framework, methodology, signature and creation dates, and lock flags. The
 * first overload derives framework and methodology from the entity folder name, except for cloud
 * clients. It then picks a connection by client type: a SQLite file inside the client's folder, or
 * the first customer record found by Seq. If a connection is found, the second overload overwrites
 * the values from that source, so folder-derived values remain only when no file or customer is
 * found. Cloud clients get only a logged NotImplementedException, and client types not listed
 * change nothing after the folder step.
 */
using DormeVik.Classes;
using DranoVex.Views;
using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using static DormeVik.Classes.EnumsClass;

namespace DormeVik.Extensions
{
    public static class ClientItemExtensions
    {
        public static void RefreshClientProperties( this ClientItem clientItem, CLIENT_TYPES clientType )
        {
            if( clientType != CLIENT_TYPES.CLOUD )
            {
                // Delegation is only ever set to true here and is never cleared, so a value
                // already on the item survives other folders.
                if( clientItem.EntityFolder == "Delegation" )
                    clientItem.Delegation = true;

                // Every non-cloud folder starts with Framework equal to the folder name, and only
                // the combined-name default case replaces it.
                clientItem.Framework = clientItem.EntityFolder;

                switch( clientItem.EntityFolder )
                {
                    case "Body Corporate":
                        clientItem.Methodology = "Audit Lite";
                        break;

                    case "Close Corporation":
                        clientItem.Methodology = "Accounting Officer";
                        break;

                    case "Trust":
                        clientItem.Methodology = "Attorneys Trust Audit";
                        break;

                    default:
                        // The split uses the first " + " only: "A + B" gives Framework "A" and
                        // Methodology "B", while "A + B + C" gives "A" and "B + C". The +3 skips
                        // the three-character separator.
                        if( clientItem.EntityFolder.Contains( " + " ) )
                        {
                            clientItem.Framework = clientItem.EntityFolder.Substring( 0, clientItem.EntityFolder.IndexOf( " + " ) );
                            clientItem.Methodology = clientItem.EntityFolder.Substring( clientItem.EntityFolder.IndexOf( " + " ) + 3 );
                        }
                        break;
                }
            }

            switch( clientType )
            {
                case CLIENT_TYPES.CLIENT:
                case CLIENT_TYPES.LOCAL_CLIENTS:
                case CLIENT_TYPES.REMOTE_CLIENTS:

                    // The database path is the client's Path joined with a fixed file name by a
                    // backslash.
                    ConnectionInformation connectionInformation = ToolClasses.ConnectionInformationTools.SQLiteConnectionInformation( DXD.APPLICATION.APPLICATION_NAME, clientItem.Path + "\\JalraVia.dxdb" );

                    // A missing file skips the database read, leaving folder-derived values and
                    // the current lock flags unchanged.
                    if( File.Exists( connectionInformation.Database ) )
                        clientItem.RefreshClientProperties( connectionInformation );

                    break;

                case CLIENT_TYPES.LOCAL_SQL:
                case CLIENT_TYPES.HOSTED_SQL:

                    CustomerCollection customerCollection = new CustomerCollection();
                    customerCollection.ReadItems( clientItem.Seq, DXD.APPLICATION.LookupConnectionInformation );

                    // With no customer row for this Seq, nothing is read, and only the first row
                    // is used when there are several.
                    if( customerCollection.Items.Count > 0 )
                    {
                        CustomerItem customerItem = customerCollection.Items.First();
                        ConnectionInformation customerConnectionInformation = ToolClasses.ConnectionInformationTools.CustomerConnectionInformation( DXD.APPLICATION.APPLICATION_NAME, clientType, customerItem );

                        clientItem.RefreshClientProperties( customerConnectionInformation );
                    }

                    break;

                case CLIENT_TYPES.CLOUD:

                    ExceptionExtensions.Log( new NotImplementedException( ToolClasses.CommonTools.GetCurrentMethodName() ) );
                    break;
            }
        }

        public static void RefreshClientProperties( this ClientItem client, ConnectionInformation connectionInformation )
        {
            // The current Framework and Methodology are passed into the worker calls, and the
            // results replace them.
            client.Framework = CompanySettingsWorker.GetFramework( connectionInformation, client.Framework );
            client.Methodology = CompanySettingsWorker.GetMethodology( connectionInformation, client.Methodology );

            client.DateOfSignature = CompanySettingsWorker.GetDateOfSignature( connectionInformation );
            client.DateOfCreation = CompanySettingsWorker.GetDateOfCreation( connectionInformation );

            // The lock flags are read last, after the settings values.
            client.RefreshClientLocked( connectionInformation );
            client.RefreshClientReadOnly( connectionInformation );
        }

        public static void RefreshClientLocked( this ClientItem client, ConnectionInformation connectionInformation )
        {
            try
            {
                ClientLockCollection clientLockCollection = new ClientLockCollection();
                // Locked is true when at least one "Locked" record is read, and any exception
                // during the read sets it to false rather than propagating.
                clientLockCollection.ReadItems( "Locked", connectionInformation );

                client.Locked = clientLockCollection.Items.Count > 0;
            }
            catch
            {
                client.Locked = false;
            }
        }

        public static void RefreshClientReadOnly( this ClientItem client, ConnectionInformation connectionInformation )
        {
            try
            {
                ClientLockCollection clientLockCollection = new ClientLockCollection();
                // Works the same way as RefreshClientLocked but reads "Read_Only" records into
                // ReadOnly.
                clientLockCollection.ReadItems( "Read_Only", connectionInformation );

                client.ReadOnly = clientLockCollection.Items.Count > 0;
            }
            catch
            {
                client.ReadOnly = false;
            }
        }
    }
}
