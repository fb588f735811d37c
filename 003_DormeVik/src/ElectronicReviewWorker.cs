/*
 * Reads review entries, notes, note types, risk types and note events from the database into
 * collections the caller supplies. It also provides helpers that rename, look up, delete or
 * relabel notes and review entries. Each read method builds its SQL, opens a connection from the
 * BaseWorker helpers, replaces the collection's Items with rows mapped by DataReaderToList, and
 * rethrows any failure. GetNotes also attaches note events to their notes. The other helpers load
 * a whole collection through ReadItems, filter it in memory, and pass only the matching subset to
 * UpdateItems or DeleteItems.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using DormeVik.Classes;
using DormeVik.Extensions;
using DranoVex.Views;
using DranoVex.Extensions;
using System.Windows.Forms;

namespace DormeVik
{
  public class ElectronicReviewWorker : BaseWorker
  {
    public static void GetElectronicReview(ConnectionInformation connectionInformation, ElectronicReviewCollection collection)
    {
      try
      {
        using (IDbCommand cmd = GetDbCommand(connectionInformation))
        {
          StringBuilder queryString = new StringBuilder();
          // Every row gets an extra constant column named Persisted with value 1 next to the
          // table's own columns, so the mapped ElectronicReviewItem can carry that value.
          queryString.Append("SELECT *, 1 AS Persisted ");
          queryString.Append("FROM PreparedReviewed; ");
          cmd.CommandText = queryString.ToString();

          using (IDbConnection con = GetDbConnection(connectionInformation))
          {
            cmd.Connection = con;

            con.Open();
            IDataReader dr = cmd.ExecuteReader();
            // Clearing happens only after ExecuteReader has returned, so a failing query leaves
            // the caller's previous items in place. On success the items are replaced, not
            // appended.
            collection.Items.Clear();
            collection.Items.AddRange(dr.DataReaderToList<ElectronicReviewItem>());
            con.Close();
            con.Dispose();
          }
        }
      }
      catch
      {
        // The bare throw rethrows the original exception with its stack trace. The using blocks
        // have already disposed the command and connection by then.
        throw;
      }
    }

    public static void GetNoteTypes(ConnectionInformation connectionInformation, NoteTypeCollection collection)
    {
      try
      {
        using (IDbCommand cmd = GetDbCommand(connectionInformation))
        {
          StringBuilder queryString = new StringBuilder();
          // There is no ORDER BY, so items arrive in whatever order the database returns them.
          queryString.Append("SELECT Seq, NoteType, Id ");
          queryString.Append("FROM NoteTypes; ");
          cmd.CommandText = queryString.ToString();

          using (IDbConnection con = GetDbConnection(connectionInformation))
          {
            cmd.Connection = con;

            con.Open();
            IDataReader dr = cmd.ExecuteReader();
            collection.Items.Clear();
            collection.Items.AddRange(dr.DataReaderToList<NoteTypeItem>());
            con.Close();
            con.Dispose();
          }
        }
      }
      catch
      {
        throw;
      }
    }

    public static void GetRiskTypes(ConnectionInformation connectionInformation, RiskTypeCollection collection)
    {
      try
      {
        using (IDbCommand cmd = GetDbCommand(connectionInformation))
        {
          StringBuilder queryString = new StringBuilder();
          // As with note types, no ordering is requested.
          queryString.Append("SELECT Seq, RiskType, Id ");
          queryString.Append("FROM RiskTypes; ");
          cmd.CommandText = queryString.ToString();

          using (IDbConnection con = GetDbConnection(connectionInformation))
          {
            cmd.Connection = con;

            con.Open();
            IDataReader dr = cmd.ExecuteReader();
            collection.Items.Clear();
            collection.Items.AddRange(dr.DataReaderToList<RiskTypeItem>());
            con.Close();
            con.Dispose();
          }
        }
      }
      catch
      {
        throw;
      }
    }


    public static void GetNotes(ConnectionInformation connectionInformation, NoteCollection collection, int? noteType, string filePath, string noteFrom, string noteTo)
    {
      try
      {
        using (IDbCommand cmd = GetDbCommand(connectionInformation))
        {
          StringBuilder queryString = new StringBuilder();
          // The always-true condition lets each optional filter below start with AND, whichever
          // filters are present.
          queryString.Append("SELECT * FROM ToDo WHERE 1 = 1 ");
          if (noteType.HasValue)
          {
            queryString.Append("AND NoteType = @noteType ");
            // Filter values travel as command parameters, not as text concatenated into the SQL.
            AddCommandParameter(connectionInformation, cmd, "@noteType", noteType);
          }
          if (!string.IsNullOrEmpty(filePath))
          {
            queryString.Append("AND FilePath = @filePath ");
            AddCommandParameter(connectionInformation, cmd, "@filePath", filePath);
          }
          if (!string.IsNullOrEmpty(noteFrom))
          {
            // The noteFrom argument is matched against the AddedBy column.
            queryString.Append("AND AddedBy = @noteFrom ");
            AddCommandParameter(connectionInformation, cmd, "@noteFrom", noteFrom);
          }
          if (!string.IsNullOrEmpty(noteTo))
          {
            queryString.Append("AND NoteTo = @noteTo ");
            AddCommandParameter(connectionInformation, cmd, "@noteTo", noteTo);
          }

          queryString.Append("ORDER BY DateAdded, Description, AddedBy;");
          cmd.CommandText = queryString.ToString();

          using (IDbConnection con = GetDbConnection(connectionInformation))
          {
            cmd.Connection = con;

            con.Open();
            IDataReader dr = cmd.ExecuteReader();
            collection.Items.Clear();
            collection.Items.AddRange(dr.DataReaderToList<NoteItem>());
            con.Close();
            con.Dispose();
          }
        }

        // Events are read after the notes' connection is closed, and all events are loaded
        // regardless of the filters. An event whose NoteId matches none of the loaded notes is
        // silently dropped.
        var noteEvents = new NoteEventCollection();
        noteEvents.ReadItems(connectionInformation);
        if (noteEvents.Items.Count > 0)
        {
          // The dictionary lets each event find its note by NoteId without scanning the list.
          // Events are appended in the order the event collection holds them.
          var workDictionary = collection.AsIdDictionary();
          foreach (var noteEventItem in noteEvents.Items)
          {
            NoteItem noteItem;
            if (workDictionary.TryGetValue(noteEventItem.NoteId, out noteItem))
            {
              noteItem.Events.Add(noteEventItem);
            }
          }
        }
      }
      catch
      {
        throw;
      }
    }

    public static void GetNoteEvents(ConnectionInformation connectionInformation, NoteEventCollection collection)
    {
      try
      {
        using (IDbCommand cmd = GetDbCommand(connectionInformation))
        {
          StringBuilder queryString = new StringBuilder();
          // Events come back in ascending DateTime order.
          queryString.Append("SELECT * FROM TodoEvents ORDER BY DateTime;");
          cmd.CommandText = queryString.ToString();

          using (IDbConnection con = GetDbConnection(connectionInformation))
          {
            cmd.Connection = con;

            con.Open();
            IDataReader dr = cmd.ExecuteReader();
            collection.Items.Clear();
            collection.Items.AddRange(dr.DataReaderToList<NoteEventItem>());
            con.Close();
            con.Dispose();
          }
        }
      }
      catch
      {
        throw;
      }
    }

    public static void UpdateElectronicReviewForRenamedFile(ConnectionInformation connectionInformation, string newFileName, string newFilePath, string oldFilePath)
    {
      var collection = new ElectronicReviewCollection();
      collection.ReadItems(connectionInformation);
      var fileCollection = new ElectronicReviewCollection();
      // The match on FilePath is exact string equality with oldFilePath. Only these matching
      // entries are saved, and if none match, UpdateItems gets an empty list.
      fileCollection.Items = new BindingList<ElectronicReviewItem>(collection.Items.Where(x => x.FilePath == oldFilePath).ToList());
      foreach (var item in fileCollection.Items)
      {
        // Item takes the new file name while FilePath takes the new path, so review entries stay
        // findable by FileHasElectronicReview under the new path.
        item.Item = newFileName;
        item.FilePath = newFilePath;
      }
      fileCollection.UpdateItems(connectionInformation, null);
    }

    public static void UpdateNotesForRenamedFile(ConnectionInformation connectionInformation, string newFileName, string newFilePath, string oldFilePath)
    {
      var collection = new NoteCollection();
      collection.ReadItems(connectionInformation);
      var fileCollection = new NoteCollection();
      // Notes follow the same pattern as review entries, but the name goes into FileName instead
      // of Item.
      fileCollection.Items = new BindingList<NoteItem>(collection.Items.Where(x => x.FilePath == oldFilePath).ToList());
      foreach (var item in fileCollection.Items)
      {
        item.FileName = newFileName;
        item.FilePath = newFilePath;
      }
      fileCollection.UpdateItems(connectionInformation, null);
    }

    public static bool ItemHasElectronicReview(ConnectionInformation connectionInformation, ElectronicReviewItem electronicReviewItem)
    {
      // A non-empty FilePath selects the file lookup. Otherwise the entry is matched by its Menu
      // and Item pair.
      if (!string.IsNullOrEmpty(electronicReviewItem.FilePath))
      {
        return FileHasElectronicReview(connectionInformation, electronicReviewItem.FilePath);
      }
      else
      {
        return FormHasElectronicReview(connectionInformation, electronicReviewItem.Menu, electronicReviewItem.Item);
      }
    }

    public static bool FileHasElectronicReview(ConnectionInformation connectionInformation, string filePath)
    {
      // For API connections the answer is true without reading anything.
      if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
      {
        return true;
      }
      var electronicReviewCollection = new ElectronicReviewCollection();
      electronicReviewCollection.ReadItems(connectionInformation);
      var fileElectronicReviewCollection = new ElectronicReviewCollection();
      // Every review entry is loaded and filtered in memory, so each call costs a full read of the
      // review data.
      fileElectronicReviewCollection.Items = new BindingList<ElectronicReviewItem>(electronicReviewCollection.Items.Where(x => x.FilePath == filePath).ToList());
      if (fileElectronicReviewCollection.Items.Count > 0)
      {
        return true;
      }
      return false;
    }

    public static bool FormHasElectronicReview(ConnectionInformation connectionInformation, string menu, string item)
    {
      var electronicReviewCollection = new ElectronicReviewCollection();
      electronicReviewCollection.ReadItems(connectionInformation);
      var fileElectronicReviewCollection = new ElectronicReviewCollection();
      // Both Menu and Item must equal the arguments exactly. A match on only one of them does not
      // count.
      fileElectronicReviewCollection.Items = new BindingList<ElectronicReviewItem>(electronicReviewCollection.Items.Where(x => x.Menu == menu && x.Item == item).ToList());
      if (fileElectronicReviewCollection.Items.Count > 0)
      {
        return true;
      }
      return false;
    }

    public static void DeleteAllNotes(ConnectionInformation connectionInformation)
    {
      var collection = new NoteCollection();
      collection.ReadItems(connectionInformation);
      var coaCollection = new NoteCollection();
      // Only notes whose NoteType is 1, 2 or 3 are deleted. Notes of any other type stay.
      coaCollection.Items = new BindingList<NoteItem>(collection.Items.Where(x => x.NoteType == 1 || x.NoteType == 2 || x.NoteType == 3).ToList());
      coaCollection.DeleteItems(connectionInformation);
    }

    public static void DeleteGUIDNote(ConnectionInformation connectionInformation, string guid)
    {
      var collection = new NoteCollection();
      collection.ReadItems(connectionInformation);
      var guidCollection = new NoteCollection();
      // Every note whose GUID equals the argument is removed, which may be none or several. A null
      // guid matches notes whose GUID is null.
      guidCollection.Items = new BindingList<NoteItem>(collection.Items.Where(x => x.GUID == guid).ToList());
      guidCollection.DeleteItems(connectionInformation);
    }

    public static void SynchronizeNote(ConnectionInformation connectionInformation, string guid, string description)
    {
      var collection = new NoteCollection();
      collection.ReadItems(connectionInformation);
      var guidCollection = new NoteCollection();
      // All notes sharing the GUID get the same Description. Other fields are left as loaded, and
      // only these notes are passed to UpdateItems.
      guidCollection.Items = new BindingList<NoteItem>(collection.Items.Where(x => x.GUID == guid).ToList());
      foreach (var item in guidCollection.Items)
      {
        item.Description = description;
      }
      guidCollection.UpdateItems(connectionInformation, null);
    }
  }
}
