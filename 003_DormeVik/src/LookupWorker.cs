/*
 * Creates a SQLite lookup database named Lookup.dxdb under the given folder on first use and
 * returns connection details for it. When the file is missing, it makes the folder and the file.
 * It then runs one CREATE TABLE statement per ExecuteCommand call for the audit, customer, firm,
 * framework, methodology and user tables. It also seeds the firm table with one row from the
 * caller's firm code and name. When the file already exists, none of this runs and the same
 * connection details come back, so an existing file's schema is used as found.
 */
using System;
using System.Configuration;
using System.Data.Odbc;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CyraTor.Models;
using DormeVik.Classes;
using DormeVik.Extensions;
using DormeVik.Sage.Helpers;
using DormeVik.ToolClasses;
using DranoVex.Views;
using RestSharp;
using SpreadsheetGear;
using AuditItem = DranoVex.Views.AuditItem;
using DocumentItem = DranoVex.Views.DocumentItem;
using FirmItem = DranoVex.Views.FirmItem;
using TaskItem = DranoVex.Views.TaskItem;
using TrialBalanceItem = DranoVex.Views.TrialBalanceItem;
using UserItem = DranoVex.Views.UserItem;

namespace DormeVik
{
    public class LookupWorker : BaseWorker
    {
        /// <summary>
        /// Both branches return the same connection details. Only a missing file triggers folder
        /// creation, table creation and the firm seed row, and firmCode and firm are used only for
        /// that seed row.
        /// </summary>
        public static ConnectionInformation CreateLookupDatabase(string path, string firmCode, string firm)
        {
            // The path is joined with a backslash, so a path of C:\Data gives C:\Data\Lookup.dxdb.
            var lookupPath = path + @"\Lookup.dxdb";
            //　検索データベースファイル
            var fileInfo = new FileInfo(lookupPath);
            //　検索データベース接続情報
            var connectionInformation = new ConnectionInformation
            {
                ApplicationName = "Jalravia",
                ConnectionType = EnumsClass.CONNECTION_TYPES.SQLITE,
                Database = fileInfo.FullName
            };
            // File existence is the only check, so a file that is present, even an empty one,
            // skips all table creation below.
            if (!fileInfo.Exists)
            {
                // The folder is created before the SQLite file so the file has somewhere to go;
                // DirectoryInfo.Create also makes any missing parent folders.
                if (!fileInfo.Directory.Exists)
                {
                    fileInfo.Directory.Create();
                }

                //　sqliteファイルを作る。
                CreateSQLiteFile(lookupPath);
                //　テーブル作成内容
                var sqlBuilder = new StringBuilder();

                //　監査
                sqlBuilder.AppendLine(" CREATE TABLE [Audit] ");
                // Each table is built in its own StringBuilder and executed separately, so every
                // ExecuteCommand call carries exactly one statement.
                sqlBuilder.AppendLine("( ");
                //　シーケンス
                sqlBuilder.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                //　監査日時
                sqlBuilder.AppendLine("[AuditDateTime] DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP, ");
                //　アプリケーション名
                sqlBuilder.AppendLine("[ApplicationName] VARCHAR (100) NOT NULL, ");
                //　ユーザーシーケンス
                sqlBuilder.AppendLine("[UserSeq] INTEGER NOT NULL DEFAULT '0', ");
                //　顧客シーケンス
                sqlBuilder.AppendLine("[CustomerSeq] INTEGER NOT NULL DEFAULT '0', ");
                //　監査タイプ
                sqlBuilder.AppendLine("[AuditType] INTEGER NOT NULL DEFAULT '0', ");
                //　監査者
                sqlBuilder.AppendLine("[AuditValue] VARCHAR (200) NOT NULL ");
                sqlBuilder.AppendLine("); ");

                // AuditDateTime falls back to CURRENT_TIMESTAMP. ApplicationName and AuditValue
                // are NOT NULL with no default, so every insert must supply both. Integer defaults
                // are written as quoted strings such as '0', which SQLite's integer affinity
                // stores as numbers.
                ExecuteCommand(connectionInformation, sqlBuilder.ToString(), false);

                //　顧客
                sqlBuilder = new StringBuilder();
                // Each customer row carries its own database server, name and path. Period
                // defaults to 12 and TaxYear to 0 when an insert leaves them out, and Framework
                // and Methodology are the only text columns here that allow null.
                sqlBuilder.AppendLine("CREATE TABLE [Customers] ");
                sqlBuilder.AppendLine("( ");
                //　シーケンス
                sqlBuilder.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ");
                //　法人シーケンス
                sqlBuilder.AppendLine("[FirmSeq] INTEGER NOT NULL DEFAULT '0', ");
                //　顧客
                sqlBuilder.AppendLine("[Customer] VARCHAR (200) NOT NULL DEFAULT '', ");
                //　説明
                sqlBuilder.AppendLine("[Description] VARCHAR (1000) NOT NULL DEFAULT '', ");
                //　納税年
                sqlBuilder.AppendLine("[TaxYear] INTEGER NOT NULL DEFAULT '0', ");
                //　期間
                sqlBuilder.AppendLine("[Period] INTEGER NOT NULL DEFAULT '12', ");
                //　フレームワーク
                sqlBuilder.AppendLine("[Framework] VARCHAR (200) DEFAULT '', ");
                //　処理方法
                sqlBuilder.AppendLine("[Methodology] VARCHAR (200) DEFAULT '', ");
                //　データベースサーバー
                sqlBuilder.AppendLine("[DatabaseServer] VARCHAR (200) NOT NULL DEFAULT '', ");
                //　データベース名
                sqlBuilder.AppendLine("[DatabaseName] VARCHAR (200) NOT NULL DEFAULT '', ");
                //　データベースパス
                sqlBuilder.AppendLine("[DatabasePath] VARCHAR (1000) NOT NULL DEFAULT '' ");
                sqlBuilder.AppendLine("); ");

                ExecuteCommand(connectionInformation, sqlBuilder.ToString(), false);

                //　法人
                sqlBuilder = new StringBuilder();
                // Firms must be created before the INSERT below runs, so this statement has to
                // stay ahead of it.
                sqlBuilder.AppendLine("CREATE TABLE [Firms] ");
                sqlBuilder.AppendLine("( ");
                //　シーケンス
                sqlBuilder.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ");
                //　会社コード
                sqlBuilder.AppendLine("[FirmCode] VARCHAR (20) NOT NULL, ");
                //　法人
                sqlBuilder.AppendLine("[Firm] VARCHAR (200) NOT NULL ");
                sqlBuilder.AppendLine("); ");
                ExecuteCommand(connectionInformation, sqlBuilder.ToString(), false);

                //　法人
                sqlBuilder = new StringBuilder();
                // A null firm code or name becomes an empty string, and each single quote is
                // doubled so the value stays inside its SQL literal: Smith's becomes 'Smith''s'.
                // In the freshly created table this row receives Seq 1.
                sqlBuilder.AppendLine("INSERT INTO [Firms] (FirmCode, Firm) VALUES ('"+ (firmCode ?? string.Empty).Replace("'", "''") + "', '"+ (firm ?? string.Empty).Replace("'", "''") + "') ");
                ExecuteCommand(connectionInformation, sqlBuilder.ToString(), false);

                
                //　フレームワーク
                sqlBuilder = new StringBuilder();
                // Frameworks and Methodologies key rows by a text Seq with no primary key or
                // uniqueness constraint, unlike the integer autoincrement keys used by the other
                // tables.
                sqlBuilder.AppendLine("CREATE TABLE [Frameworks] ");
                sqlBuilder.AppendLine("( ");
                //　シーケンス
                sqlBuilder.AppendLine("[Seq] VARCHAR (50) NOT NULL, ");
                //　フレームワーク
                sqlBuilder.AppendLine("[Framework] VARCHAR (200) DEFAULT '', ");
                //　データベースサーバー
                sqlBuilder.AppendLine("[DatabaseServer] VARCHAR (200), ");
                //　データベース＆ファイル名
                sqlBuilder.AppendLine("[DatabaseName] VARCHAR (200) ");
                sqlBuilder.AppendLine("); ");

                ExecuteCommand(connectionInformation, sqlBuilder.ToString(), false);

                //　処理方法
                sqlBuilder = new StringBuilder();
                sqlBuilder.AppendLine("CREATE TABLE [Methodologies] ");
                sqlBuilder.AppendLine("( ");
                //　シーケンス
                sqlBuilder.AppendLine("[Seq] VARCHAR (50) NOT NULL, ");
                //　処理方法
                sqlBuilder.AppendLine("[Methodology] VARCHAR (200) DEFAULT '', ");
                //　データベースサーバー
                sqlBuilder.AppendLine("[DatabaseServer] VARCHAR (200), ");
                //　データベース＆ファイル名
                sqlBuilder.AppendLine("[DatabaseName] VARCHAR (200) ");
                sqlBuilder.AppendLine("); ");

                ExecuteCommand(connectionInformation, sqlBuilder.ToString(), false);

                //　ユーザー顧客
                sqlBuilder = new StringBuilder();
                // UserCustomers pairs a user Seq with a customer Seq; with no key on the table,
                // the schema allows the same pair to be stored more than once.
                sqlBuilder.AppendLine("CREATE TABLE [UserCustomers] ");
                sqlBuilder.AppendLine("( ");
                //　ユーザーシーケンス
                sqlBuilder.AppendLine("[Seq] INTEGER NOT NULL, ");
                //　顧客シーケンス
                sqlBuilder.AppendLine("[CustomerSeq] INTEGER NOT NULL ");
                sqlBuilder.AppendLine("); ");

                ExecuteCommand(connectionInformation, sqlBuilder.ToString(), false);

                //　ユーザー　ハッシュ
                sqlBuilder = new StringBuilder();
                // Passwords live in their own table tied to UserSeq, with DateActivated stamped at
                // insert. Nothing makes UserSeq unique, so one user can have several rows.
                sqlBuilder.AppendLine("CREATE TABLE [UserPasswords] ");
                sqlBuilder.AppendLine("( ");
                //　シーケンス
                sqlBuilder.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ");
                //　ユーザーシーケンス
                sqlBuilder.AppendLine("[UserSeq] INTEGER NOT NULL, ");
                //　パスワード
                sqlBuilder.AppendLine("[Password] VARCHAR (200) NOT NULL, ");
                //　アクティブ化日
                sqlBuilder.AppendLine("[DateActivated] DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP ");
                sqlBuilder.AppendLine("); ");

                ExecuteCommand(connectionInformation, sqlBuilder.ToString(), false);

                //　ユーザー
                sqlBuilder = new StringBuilder();
                // New users default to UserTypeSeq 1 and FirmSeq 0, and PermaKey is the only
                // column that may be null.
                sqlBuilder.AppendLine("CREATE TABLE [Users] ");
                sqlBuilder.AppendLine("( ");
                //　シーケンス
                sqlBuilder.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ");
                //　ユーザータイプシーケンス
                sqlBuilder.AppendLine("[UserTypeSeq] INTEGER NOT NULL DEFAULT '1', ");
                //　法人シーケンス
                sqlBuilder.AppendLine("[FirmSeq] INTEGER NOT NULL DEFAULT '0', ");
                //　名
                sqlBuilder.AppendLine("[FirstName] VARCHAR (200) NOT NULL DEFAULT '', ");
                //　姓
                sqlBuilder.AppendLine("[LastName] VARCHAR (200) NOT NULL DEFAULT '', ");
                //　メールアドレス
                sqlBuilder.AppendLine("[Email] VARCHAR (200) NOT NULL DEFAULT '', ");
                //　携帯電話
                sqlBuilder.AppendLine("[Mobile] VARCHAR (20) NOT NULL DEFAULT '', ");
                //　パーマキー
                sqlBuilder.AppendLine("[PermaKey] VARCHAR (100) ");
                sqlBuilder.AppendLine("); ");

                ExecuteCommand(connectionInformation, sqlBuilder.ToString(), false);

                //　ユーザー設定
                sqlBuilder = new StringBuilder();
                // Only FirmSeq is required here; UserSeq, Setting and Value may all be null.
                sqlBuilder.AppendLine("CREATE TABLE [UserSettings] ");
                sqlBuilder.AppendLine("( ");
                //　法人シーケンス
                sqlBuilder.AppendLine("[FirmSeq] INTEGER NOT NULL, ");
                //　ユーザーシーケンス
                sqlBuilder.AppendLine("[UserSeq] INTEGER, ");
                //　設定
                sqlBuilder.AppendLine("[Setting] VARCHAR (100), ");
                //　値
                sqlBuilder.AppendLine("[Value] VARCHAR (1000) ");
                sqlBuilder.AppendLine(");");

                ExecuteCommand(connectionInformation, sqlBuilder.ToString(), false);

                //　ユーザータイプ
                sqlBuilder = new StringBuilder();
                // No rows are added to UserTypes here, so it starts empty even though Users
                // defaults UserTypeSeq to 1.
                sqlBuilder.AppendLine("CREATE TABLE [UserTypes] ");
                sqlBuilder.AppendLine("( ");
                //　シーケンス
                sqlBuilder.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ");
                //　ユーザータイプ
                sqlBuilder.AppendLine("[UserType] VARCHAR (200) NOT NULL DEFAULT '' ");
                sqlBuilder.AppendLine(");");

                ExecuteCommand(connectionInformation, sqlBuilder.ToString(), false);

                //　ユーザーキー
                sqlBuilder = new StringBuilder();
                // LastValidation is stamped with the current time on insert, and UserSeq may be
                // null.
                sqlBuilder.AppendLine("CREATE TABLE [UserKeys] ");
                sqlBuilder.AppendLine("( ");
                //　シーケンス
                sqlBuilder.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ");
                //　ユーザーシーケンス
                sqlBuilder.AppendLine("[UserSeq] INTEGER, ");
                //　ユーザーキータイプ
                sqlBuilder.AppendLine("[UserKeyType] VARCHAR (200) NOT NULL DEFAULT '', ");
                //　ユーザーキー
                sqlBuilder.AppendLine("[UserKey] VARCHAR (200) NOT NULL DEFAULT '', ");
                //　最終検証
                sqlBuilder.AppendLine("[LastValidation] DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP ");
                sqlBuilder.AppendLine(");");

                ExecuteCommand(connectionInformation, sqlBuilder.ToString(), false);
            }

            // The caller gets the full file path through Database whether or not the file was just
            // created.
            return connectionInformation;
        }
    }
}
