/*
 * Holds one table for ASDataSet: its key, name, column definitions and rows of ASCell lists.
 * ASRelationship links tables to each other through TableKey.
 */
using System;
using System.Collections.Generic;

namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// represents a database table structure
    /// </summary>
    public class ASTable
    {
        #region data members
        public int TableKey { get; set; }

        public List<ASColumn> Columns { get; set; }

        public List<ASRow> Rows { get; set; }

        public String TableName { get; set; }
        #endregion data members
    }
}
