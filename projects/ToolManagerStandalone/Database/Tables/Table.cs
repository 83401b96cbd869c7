using System;
using System.Data;
using System.Data.SqlClient;
using NLog;

namespace ToolManager.Database.Tables
{
    /// <summary>
    /// Base class
    /// </summary>
    public class Table
    {
        /// <summary>
        /// logger
        /// </summary>
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// 
        /// </summary>
        protected SqlConnection con;

        /// <summary>
        /// 
        /// </summary>
        protected SqlDataAdapter da;

        /// <summary>
        /// 
        /// </summary>
        public virtual SqlCommand CreateDeleteCommand => null;

        /// <summary>
        /// 
        /// </summary>
        public virtual SqlCommand CreateInsertCommand => null;

        /// <summary>
        /// 
        /// </summary>
        public virtual SqlCommand CreateSelectCommand => null;

        /// <summary>
        /// 
        /// </summary>
        public virtual SqlCommand CreateUpdateCommand => null;

        /// <summary>
        /// 
        /// </summary>
        public virtual string DBName => "dbo.Table";

        /// <summary>
        /// 
        /// </summary>
        public virtual string Name => "Table";

        /// <summary>
        /// 
        /// </summary>
        public SqlConnection ToolManagerConnection
        {
            get => con;

            set => con = value;
        }

        /// <summary>
        /// delete dataset
        /// </summary>
        /// <param name="ds">Dataset</param>
        public virtual void Delete(DataSet ds)
        {
            // Only rows in the Deleted state are sent, so inserts and changes stay pending. Any
            // failure, including an unset adapter, is logged and swallowed, and the caller gets no
            // signal.
            try
            {
                if (ds.Tables[Name] != null)
                {
                    string filter = "";
                    string sort = "";
                    DataRow[] rows = ds.Tables[Name].Select(filter, sort, DataViewRowState.Deleted);
                    // Rows the adapter manages to delete are accepted and leave the table. Rows
                    // that fail keep their Deleted state.
                    da.Update(rows);
                }
            }
            catch (Exception ex)
            {
                _logger.Error(ex);
            }
        }

        /// <summary>
        /// fill dataset
        /// </summary>
        /// <param name="ds">Dataset</param>
        public virtual void FillDataSet(DataSet ds)
        {
            // Add() makes a table with a generated name, and the rename follows. If a table called
            // Name already exists, the rename throws DuplicateNameException.
            DataTable dataTable = ds.Tables.Add();
            dataTable.TableName = Name;
            // With no adapter, the table is left empty and has no columns.
            if (da != null)
            {
                da.Fill(dataTable);
            }
        }

        /// <summary>
        /// insert dataset
        /// </summary>
        /// <param name="ds">Dataset</param>
        public virtual void Insert(DataSet ds)
        {
            if (ds.Tables[Name] != null)
            {
                string filter = "";
                string sort = "";
                // Only Added rows are sent, so a caller can write new rows separately from deletes
                // and changes.
                DataRow[] rows = ds.Tables[Name].Select(filter, sort, DataViewRowState.Added);
                try
                {
                    // Each inserted row is written back with its output key. A failure is logged
                    // only, and rows not yet sent keep their Added state.
                    da.Update(rows);
                }
                catch (ArgumentOutOfRangeException ex)
                {
                    _logger.Error(ex);
                }
                catch (InvalidOperationException ex)
                {
                    _logger.Error(ex);
                }
                catch (SystemException ex)
                {
                    _logger.Error(ex);
                }
            }
        }

        /// <summary>
        /// update dataset
        /// </summary>
        /// <param name="ds">Dataset</param>
        public virtual void Update(DataSet ds)
        {
            try
            {
                if (ds.Tables[Name] != null)
                {
                    // This sends added, changed and deleted rows in one pass, in table row order.
                    // Errors are logged and, but for a reference conflict, passed on to the caller.
                    da.Update(ds.Tables[Name]);
                }
            }
            catch (SqlException ex) when (ex.Number == 547)
            {
                // A reference conflict is logged only: a deleted row that other rows still refer
                // to keeps its Deleted state, and DeleteAll sends it again once they are written.
                _logger.Error(ex);
            }
            catch (Exception ex)
            {
                _logger.Error(ex);
                throw;
            }
        }
    }
}
