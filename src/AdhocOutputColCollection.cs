/*
 * Answers whether the output columns chosen for an ad hoc report include the underlying table's ID
 * column or key column. Two properties build a "table.column" name from schema CommonIDs by
 * creating a fresh component for the parent report's table moniker on every read. Two check
 * methods compare that name with each column's PropertyName. Nothing is computed while the
 * collection's status is New, so both names are null then. The parent must be an AdhocReport, or
 * the cast fails.
 */
using System;
using Welririx.Core.Business;
using Welririx.Core.Utils;
using Welririx.Core.Data;

namespace Welririx.Core.Reporting
{
	//	Collection Implementation 
	[Serializable]
	public	class	AdhocOutputColCollection : AdhocOutputColCollectionBase, IAdhocOutputColCollection
	{
        #region Public methods

        public string IDColumn
        {
            get
            {
                string returnValue = null;

                if (ComponentStatus != ComponentProcessStatus.New)
                {
                    IComponent tempComponent = ServerApplication.NewComponent(((AdhocReport)Parent).TableMoniker, UserInfo);
                    SchemaTable tempSchemaTable = tempComponent.GetTheSchemaTable();

                    if (tempComponent.IDColumns.Count > 0)
                    {
                        // Only the first ID column is used; for a table CommonID "T" and column
                        // CommonID "C" the result is "T.C".
                        returnValue = string.Format("{0}.{1}", tempSchemaTable.CommonID, tempSchemaTable.Columns.GetByName(tempComponent.IDColumns[0].Column).CommonID);
                    }
                }

                return returnValue;
            }
        }
      
        public string KeyColumn
        {
            get
            {
                string returnValue = null;

                if (ComponentStatus != ComponentProcessStatus.New)
                {
                    IComponent tempComponent = ServerApplication.NewComponent(((AdhocReport)Parent).TableMoniker, UserInfo);
                    SchemaTable tempSchemaTable = tempComponent.GetTheSchemaTable();

                    // Uses the first key column, with no count check, unlike IDColumn.
                    returnValue = string.Format("{0}.{1}", tempSchemaTable.CommonID, tempSchemaTable.Columns.GetByName(tempComponent.KeyColumns[0].Column).CommonID);
                }

                return returnValue;
            }
        }

        public bool IdColumnSelected()
        {
            bool returnValue = false;
            // Read once before the loop, because each read of the property creates a new
            // component.
            string idCol = IDColumn;

            foreach (IAdhocOutputCol col in this)
            {
                // A null or empty ID name ends the scan on the first item, so the result stays
                // false; an empty collection also gives false.
                if (string.IsNullOrEmpty(idCol))
                    break;

                // The comparison is ordinal and case-sensitive.
                if (col.PropertyName.Equals(idCol))
                {
                    returnValue = true;
                    break;
                }
            }

            return returnValue;
        }

        public bool KeyColumnSelected()
        {
            bool returnValue = false;
            string keyCol = KeyColumn;

            // Scans every column without stopping early; a null key name never matches, so the
            // result is false.
            foreach (IAdhocOutputCol col in this)
            {
                if (col.PropertyName.Equals(keyCol))
                {
                    returnValue = true;
                }
            }

            return returnValue;
        }
        #endregion

        #region constructor
        public AdhocOutputColCollection() : base()
		{
				}
                public AdhocOutputColCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
                #endregion
    }
}
