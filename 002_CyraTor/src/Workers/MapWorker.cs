/*
 * Static helpers that translate values between cloud models and desktop view data: enum values to
 * display text, insert-action words to PreviewInsertType, clerk initials and note authors to user
 * Ids, and full file paths to short paths rooted at a known folder name. The class keeps no state,
 * so the methods can be called in any order. The two path methods share one folder list and one
 * matching order, so a given path lands in the same folder in both.
 */
using AutoMapper;
using CyraTor.Enums;
using CyraTor.MapProfiles;
using CyraTor.Models;
using CyraTor.Services;
using DranoVex.Views;
using System;
using System.Linq;
using System.Reflection;

namespace CyraTor.Workers
{
    public class MapWorker
    {
        /// <summary>
        /// fileName and fileReverseName test seven of these folder names as case-sensitive
        /// substrings of the path, and fileReverseName adds JALRAVIA_FILES as a subfolder.
        /// </summary>
        public struct FOLDERS
        {
            public const string CLIENTS = "Clients";
            public const string NEWUSERDATA = "NewUserData";
            public const string NEWUSERDATA_UPDATES = "NewUserDataUpdates";
            public const string FRAMEWORKS = "Frameworks";
            public const string METHODOLOGIES = "Methodologies";
            public const string AUDIT_PROGRAMS = "Audit Programs";
            public const string CLIENT_SETUP = "Client Setup";
            public const string DOCUMENTS = "Documents";
            public const string FINANCIAL_DATA = "Financial Data";
            public const string LEAD_SCHEDULES = "Lead Schedules";
            public const string REPORTS = "Reports";
            public const string TAXATION = "Taxation";
            public const string XBRL = "XBRL";
            public const string JALRAVIA_FILES = "JalraVia Files";
            public const string CUSTOM_FILES = "Custom Files";
            public const string STYLES = "Styles";
            public const string IMAGES = "Images";
        }

        public static string Description(Enum value)
        {
            // Reads the attributes declared on the enum member's field. value must be a single
            // named member, because a combined flags value or an undefined number has no field of
            // that name and GetField returns null.
            var attributes = value.GetType().GetField(value.ToString()).GetCustomAttributes(false);
            // dynamic lets the first attribute's Description member be read without knowing its
            // type. That lookup is bound at run time, so the first attribute must have a
            // Description member.
            dynamic result = null;
            if (attributes.Any())
                result = attributes.ElementAt(0);
            // Falls back to the member name when there are no attributes or Description is null,
            // e.g. a member named Audit with no attributes yields "Audit".
            return result?.Description ?? value.ToString();
        }

        public static PreviewInsertType InsertType(String InsertAction)
        {
            // Any action other than the three exact, case-sensitive words keeps this default,
            // including null, so "prepend" or "" maps to Above just like "Prepend".
            PreviewInsertType type = PreviewInsertType.Above;
            switch (InsertAction)
            {
                case "Prepend":
                    type = PreviewInsertType.Above;
                    break;
                case "Replace":
                    type = PreviewInsertType.Replace;
                    break;
                case "Append":
                    type = PreviewInsertType.Below;
                    break;
            }
            return type;
        }

        public static string User(String initials, AuditTeamCollection users, string Current)
        {
            // Compares Clerk with initials using exact, case-sensitive equality. When several team
            // members share the initials the first in list order wins, and with no match Current
            // is returned unchanged.
            if (users.Items.Where(I => I.Clerk == initials).Count() > 0)
            {
                return users.Items.Where(I => I.Clerk == initials).FirstOrDefault().Id;
            }

            return Current;
        }

        public static Guid? NoteUser(string by, Guid Current)
        {
            // There are three outcomes: null or empty gives null, a parseable Guid string gives
            // that Guid, and any other text gives Current, e.g. "JS" returns Current.
            if (!String.IsNullOrEmpty(by))
            {
                Guid result;
                if (Guid.TryParse(by, out result))
                {
                    return result;
                }
                else
                {
                    return Current;
                }
            }
            return null;
        }

        public static string fileNameExt(NoteItem path)
        {
            // Without a FilePath, the stored FileName is the only name available.
            if (String.IsNullOrEmpty(path.FilePath))
            {
                return path.FileName;
            }

            System.IO.FileInfo fi = new System.IO.FileInfo(path.FilePath);
            // Excel files keep their stored FileName rather than the name on disk. For anything
            // else only the last path segment is returned, e.g. "C:\a\b\memo.pdf" gives
            // "memo.pdf".
            if (fi.Extension.EndsWith(".xlsx", StringComparison.CurrentCultureIgnoreCase)
                || (fi.Extension.EndsWith(".xls", StringComparison.CurrentCultureIgnoreCase)))
            {
                return path.FileName;
            }
            return fi.Name;
        }

        public static string fileName(string file)
        {
            string result = file;
            // The first folder found in this fixed order wins and only the final file name is
            // kept. So "C:\Data\Documents\Reports\r.docx" becomes "Reports\r.docx", because
            // Reports is tested before Documents. A path naming none of the folders is returned as
            // given.
            if (file.Contains(FOLDERS.FINANCIAL_DATA))
            {
                System.IO.FileInfo fi = new System.IO.FileInfo(file);
                result = FOLDERS.FINANCIAL_DATA + "\\" + fi.Name;
            }
            else if (file.Contains(FOLDERS.LEAD_SCHEDULES))
            {
                System.IO.FileInfo fi = new System.IO.FileInfo(file);
                result = FOLDERS.LEAD_SCHEDULES + "\\" + fi.Name;
            }
            else if (file.Contains(FOLDERS.AUDIT_PROGRAMS))
            {
                System.IO.FileInfo fi = new System.IO.FileInfo(file);
                result = FOLDERS.AUDIT_PROGRAMS + "\\" + fi.Name;
            }
            else if (file.Contains(FOLDERS.REPORTS))
            {
                System.IO.FileInfo fi = new System.IO.FileInfo(file);
                result = FOLDERS.REPORTS + "\\" + fi.Name;
            }
            else if (file.Contains(FOLDERS.TAXATION))
            {
                System.IO.FileInfo fi = new System.IO.FileInfo(file);
                result = FOLDERS.TAXATION + "\\" + fi.Name;
            }
            else if (file.Contains(FOLDERS.CLIENT_SETUP))
            {
                System.IO.FileInfo fi = new System.IO.FileInfo(file);
                result = FOLDERS.CLIENT_SETUP + "\\" + fi.Name;
            }
            else if (file.Contains(FOLDERS.DOCUMENTS))
            {
                System.IO.FileInfo fi = new System.IO.FileInfo(file);
                result = FOLDERS.DOCUMENTS + "\\" + fi.Name;
            }
            return result;
        }

        /// <summary>
        /// Same matching order as fileName, but inserts the JalraVia Files subfolder. For example,
        /// "C:\x\Reports\a.docx" becomes "Reports\JalraVia Files\a.docx".
        /// </summary>
        public static string fileReverseName(string file)
        {
            string result = file;
            // Subfolders between the matched folder and the file are dropped, e.g.
            // "C:\x\Taxation\Q1\t.xlsx" becomes "Taxation\JalraVia Files\t.xlsx".
            if (file.Contains(FOLDERS.FINANCIAL_DATA))
            {
                System.IO.FileInfo fi = new System.IO.FileInfo(file);
                result = FOLDERS.FINANCIAL_DATA + "\\" + FOLDERS.JALRAVIA_FILES + "\\" + fi.Name;
            }
            else if (file.Contains(FOLDERS.LEAD_SCHEDULES))
            {
                System.IO.FileInfo fi = new System.IO.FileInfo(file);
                result = FOLDERS.LEAD_SCHEDULES + "\\" + FOLDERS.JALRAVIA_FILES + "\\" + fi.Name;
            }
            else if (file.Contains(FOLDERS.AUDIT_PROGRAMS))
            {
                System.IO.FileInfo fi = new System.IO.FileInfo(file);
                result = FOLDERS.AUDIT_PROGRAMS + "\\" + FOLDERS.JALRAVIA_FILES + "\\" + fi.Name;
            }
            else if (file.Contains(FOLDERS.REPORTS))
            {
                System.IO.FileInfo fi = new System.IO.FileInfo(file);
                result = FOLDERS.REPORTS + "\\" + FOLDERS.JALRAVIA_FILES + "\\" + fi.Name;
            }
            else if (file.Contains(FOLDERS.TAXATION))
            {
                System.IO.FileInfo fi = new System.IO.FileInfo(file);
                result = FOLDERS.TAXATION + "\\" + FOLDERS.JALRAVIA_FILES + "\\" + fi.Name;
            }
            else if (file.Contains(FOLDERS.CLIENT_SETUP))
            {
                System.IO.FileInfo fi = new System.IO.FileInfo(file);
                result = FOLDERS.CLIENT_SETUP + "\\" + FOLDERS.JALRAVIA_FILES + "\\" + fi.Name;
            }
            else if (file.Contains(FOLDERS.DOCUMENTS))
            {
                System.IO.FileInfo fi = new System.IO.FileInfo(file);
                result = FOLDERS.DOCUMENTS + "\\" + FOLDERS.JALRAVIA_FILES + "\\" + fi.Name;
            }
            return result;
        }



    }
}
