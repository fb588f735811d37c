using System.IO;
using System.Linq;
using CyraTor;
using CyraTor.Workers;
using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using DranoVex.Views;

namespace DormeVik.Extensions
{
    /// <summary>
    /// Reads the client list of the main window.
    /// </summary>
    public static class ClientCollectionExtensions
    {
        /// <summary>
        /// SQLITE reads the clients folder di: each framework folder in it holds the client
        /// folders, named "2024_Client" or "2024-6_Client" (year end, period, client) and holding
        /// a JalraVia.dxdb or JalraVia.vdb3; with looseFiles the client folders are in di itself.
        /// Seq is then the client's 1-based position in the list. SQL_SERVER reads the customers
        /// of the lookup database, API the clients of the signed-in cloud practice.
        /// </summary>
        public static void ReadItems(this ClientCollection collection, EnumsClass.CONNECTION_TYPES connectionType, ConnectionInformation connectionInformation = null, DirectoryInfo di = null, bool looseFiles = false)
        {
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            collection.Items.Clear();
            switch (connectionType)
            {
                case EnumsClass.CONNECTION_TYPES.SQLITE:
                    if (di != null && di.Exists)
                    {
                        var clientFolders = looseFiles
                            ? di.GetDirectories().OrderBy(x => x.Name)
                            : di.GetDirectories().OrderBy(x => x.Name).SelectMany(x => x.GetDirectories().OrderBy(y => y.Name));
                        foreach (DirectoryInfo clientFolder in clientFolders)
                        {
                            AddClientFolder(collection, clientFolder);
                        }
                    }
                    break;

                case EnumsClass.CONNECTION_TYPES.SQL_SERVER:
                    CustomerCollection customers = new CustomerCollection();
                    customers.ReadItems(connectionInformation);
                    foreach (CustomerItem customer in customers.Items)
                    {
                        collection.Items.Add(new ClientItem
                        {
                            Id = customer.Id,
                            Seq = customer.Seq,
                            Client = customer.Customer,
                            YearEnd = customer.TaxYear,
                            Period = customer.Period,
                            Framework = customer.Framework,
                            Methodology = customer.Methodology,
                            Path = customer.DatabasePath,
                            Locked = customer.Locked,
                            Delegation = customer.Delegation,
                            ReadOnly = customer.ReadOnly
                        });
                    }
                    break;

                case EnumsClass.CONNECTION_TYPES.API:
                    ClientWorker.GetClientsList(DXC.APPLICATION.CloudConnectionInformation, collection);
                    break;
            }

            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }

        /// <summary>
        /// Adds the folder when its name starts with a four-digit year, holds "_" and the folder
        /// holds a client database. The period follows a "-" after the year (12 without one).
        /// </summary>
        private static void AddClientFolder(ClientCollection collection, DirectoryInfo clientFolder)
        {
            string name = clientFolder.Name;
            int separator = name.IndexOf('_');
            if (separator < 4 || !int.TryParse(name.Substring(0, 4), out int yearEnd))
                return;

            if (!File.Exists(Path.Combine(clientFolder.FullName, "JalraVia.dxdb")) && !File.Exists(Path.Combine(clientFolder.FullName, "JalraVia.vdb3")))
                return;

            int period = 12;
            if (name[4] == '-')
                int.TryParse(name.Substring(5, separator - 5), out period);

            collection.Items.Add(new ClientItem
            {
                Seq = collection.Items.Count + 1,
                Client = name.Substring(separator + 1),
                YearEnd = yearEnd,
                Period = period,
                EntityFolder = clientFolder.Parent.Name,
                Path = clientFolder.FullName
            });
        }
    }
}
