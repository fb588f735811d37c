using System;
using System.Collections.Generic;
using System.Linq;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using System.Windows.Forms;
using DormeVik.Extensions;

namespace DormeVik.Classes.ToolClasses
{
    /// <summary>
    /// Active Directory Class
    /// </summary>
    public class ActiveDirectoryTools
    {
        /// <summary>
        /// Authenticate Logon Details for Active Directory
        /// </summary>
        /// <param name="userName">Username</param>
        /// <param name="password">Password</param>
        /// <param name="domain">Domain</param>
        /// <returns></returns>
        private bool Authenticate(string userName, string password, string domain)
        {
            // Stays false unless the bind below succeeds; a DirectoryServicesCOMException is
            // logged and yields false, while exceptions of other types reach the caller.
            bool authentic = false;
            try
            {
                DirectoryEntry entry = new DirectoryEntry("LDAP://" + domain,
                    userName, password);
                // Reading NativeObject forces the entry to bind to the directory with the given
                // credentials; constructing the DirectoryEntry alone does not contact the server,
                // so without this read any login would count as valid.
                object nativeObject = entry.NativeObject;
                authentic = true;
            }
            catch (DirectoryServicesCOMException cex)
            {
                cex.Log();
            }
            return authentic;
        }

        /// <summary>
        /// Put users group membership into a list
        /// </summary>
        /// <param name="userDn">The user group membership is required for.</param>
        /// <param name="recursive">Determines if nested groups shall be included.</param>
        /// <returns>Collection of group memberships</returns>
        public List<string> Groups(string userDn, bool recursive)
        {
            List<string> groupCollection = new List<string>();
            return AttributeValuesMultiString("memberOf", userDn, groupCollection, recursive);
        }

        public static List<string> EnumerateDomains()
        {
            List<string> domainNames = new List<string>();

            // Uses the forest of the current security context and adds one name per domain.
            var ff = Forest.GetCurrentForest();
            foreach (Domain d in ff.Domains)
            {
                domainNames.Add(d.Name);
            }
            
            return domainNames;
        }

        public static List<string> EnumerateDomainControllers()
        {
            List<string> domainControllers = new List<string>();
            
            var d = Domain.GetCurrentDomain();
            var dcs = d.DomainControllers;

            foreach (DomainController dc in dcs)
            {
                domainControllers.Add(dc.Name);
            }

            return domainControllers;
        }

        /// <summary>
        /// Fill a list with Distinguishedname contents of OU
        /// </summary>
        /// <param name="organizationalUnit">Name of the OU to interrogate</param>
        /// <returns>Collection of DistinguishedName</returns>
        public List<string> EnumerateOU(string organizationalUnit)
        {
            List<string> organizationalUnitContents = new List<string>();
            try
            {
                DirectoryEntry entry = new DirectoryEntry("LDAP://" + organizationalUnit);
                foreach (DirectoryEntry child in entry.Children)
                {
                    string childPath = child.Path.ToString();
                    organizationalUnitContents.Add(childPath.Remove(0, 7));
                    child.Close();
                    child.Dispose();
                }
                entry.Close();
                entry.Dispose();
            }
            catch (DirectoryServicesCOMException cex)
            {
                cex.Log();
            }
            return organizationalUnitContents;
        }

        public void Move(string objectLocation, string newLocation)
        {
            DirectoryEntry userToMove = new DirectoryEntry("LDAP://" + objectLocation);
            DirectoryEntry newParent = new DirectoryEntry("LDAP://" + newLocation);

            string name = userToMove.Name;
            // MoveTo reuses the object's current relative name, for example "CN=Bob", so only the
            // parent container changes.
            userToMove.MoveTo(newParent, name);

            newParent.Close();
            userToMove.Close();
        }

        /// <summary>
        /// List users within a group. If group contains groups, select users with those groups too.
        /// </summary>
        /// <param name="attributeName"></param>
        /// <param name="objectDn"></param>
        /// <param name="valuesCollection"></param>
        /// <param name="recursive"></param>
        /// <returns></returns>
        public List<string> AttributeValuesMultiString(string attributeName,
                                                    string objectDn,
                                                        List<string> valuesCollection,
                                                            bool recursive)
        {
            DirectoryEntry entry = new DirectoryEntry(objectDn); 
            PropertyValueCollection pvc = entry.Properties[attributeName];
            System.Collections.IEnumerator enumerator = pvc.GetEnumerator();
            while(enumerator.MoveNext())
            {
                //Filter out groups that shouldn't be added.
                // If null or already present in the list, don't add
                if (enumerator.Current != null && !valuesCollection.Contains(enumerator.Current.ToString()))
                {
                    // The Contains check above also keeps recursion from revisiting a group
                    // already listed, so circular nesting ends; a user in G1, with G1 in G2, gives
                    // [G1, G2].
                    valuesCollection.Add(enumerator.Current.ToString());

                    //If recursive, add sub-groups too.
                    if (recursive)
                    {                        
                        //Recursive List Group Members
                        AttributeValuesMultiString(attributeName,
                                                           "LDAP://" + enumerator.Current.ToString(),
                                                           valuesCollection,
                                                           true);
                    }

                }

             }
            entry.Close();
            entry.Dispose();

            // The list passed in is filled and returned, so every recursion level adds to one
            // shared collection.
            return valuesCollection;
        }

        public string AttributeValuesSingleString(string attributeName, string objectDn)
        {
            DirectoryEntry entry = new DirectoryEntry( objectDn); 
            // The attribute must hold a value; when it is unset, Value is null and ToString
            // throws.
            string returnValue = entry.Properties[attributeName].Value.ToString();            
            entry.Close();
            entry.Dispose();

            return returnValue;
        }

        public static List<string> GetUsedAttributes(string objectDn)
        {
            DirectoryEntry entry = new DirectoryEntry("LDAP://" + objectDn);
            List<string> valueCollection = new List<string>();

            // PropertyNames lists the attributes in the entry's property cache, which are the ones
            // holding a value on the object.
            foreach (string propertyName in entry.Properties.PropertyNames)
            {
                valueCollection.Add(propertyName);
            }

            return valueCollection;
        }
    }
}
