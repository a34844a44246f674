//---------- Generated Code ---------- 

using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Logging;
using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;


namespace Welririx.Core.Reporting
{
    // Base Class for AdhocReportFilter.
    [GeneratedCode("Example Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class AdhocReportFilterBase : Welririx.Core.Business.Component, IAdhocReportFilterBase, IXmlSerializable
    {
        protected static SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new System.Object();
        private AdhocReportFilterBaseData _adhocReportFilterBaseData = new AdhocReportFilterBaseData();

        #region AdhocCondition

        /// <summary>
        /// The condition of a filter; each upper-case name and its alias are one value, and CheckColumnType depends on the declared order.
        /// </summary>
        public enum AdhocCondition
        {
            [System.ComponentModel.Description("None")]
            NONE = 0,
            BlankNone = NONE,
            [System.ComponentModel.Description("Equal To")]
            EQUAL_TO = 1,
            Equals = EQUAL_TO,
            [System.ComponentModel.Description("Contains")]
            CONTAINS = 2,
            Contains = CONTAINS,
            [System.ComponentModel.Description("Does Not Contain")]
            DOESNT_CONTAINS = 3,
            DoesNotContain = DOESNT_CONTAINS,
            [System.ComponentModel.Description("Starts With")]
            StartsWith = 4,
            [System.ComponentModel.Description("Ends With")]
            EndsWith = 5,
            [System.ComponentModel.Description("Not Equal To")]
            NOT_EQUAL_TO = 6,
            DoesNotEqual = NOT_EQUAL_TO,
            [System.ComponentModel.Description("Has No Values")]
            IS_NO_VALUES = 7,
            HasNoValues = IS_NO_VALUES,
            [System.ComponentModel.Description("Has Values")]
            HAS_VALUES = 8,
            HasValues = HAS_VALUES,
            [System.ComponentModel.Description("Wildcard Match")]
            WILDCARDMATCH = 9,
            [System.ComponentModel.Description("Greater Than Or Equal To")]
            GREATER_THAN_OR_EQUAL_TO = 10,
            GreaterThanOrEquals = GREATER_THAN_OR_EQUAL_TO,
            [System.ComponentModel.Description("Less Than Or Equal To")]
            LESS_THAN_OR_EQUAL_TO = 11,
            LessThanOrEquals = LESS_THAN_OR_EQUAL_TO,
            [System.ComponentModel.Description("Greater Than")]
            GREATER_THAN = 12,
            GreaterThan = GREATER_THAN,
            [System.ComponentModel.Description("Less Than")]
            LESS_THAN = 13,
            LessThan = LESS_THAN
        }

        #endregion

        public AdhocReportFilterBase()
            : base()
        {
            m_sTableName = "ADHOCFILTER";
            
            // Set up entry in key column hash
            KeyColumns.Add( new DBRef( m_sTableName, "ADHOCFILTERKEY" ) );
            // Set up parent linkages.
            ParentLinkages.Add( new DBParentLinkage("ADHOCRPTKEY", "ADHOCRPTKEY", "ADHOCRPT") );
            SetDefaultValues();
        }

        public AdhocReportFilterBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            :base(info, context)
        {
            m_sTableName = "ADHOCFILTER";
            
            // Set up entry in key column hash
            KeyColumns.Add( new DBRef( m_sTableName, "ADHOCFILTERKEY" ) );
            // Set up parent linkages.
            ParentLinkages.Add( new DBParentLinkage("ADHOCRPTKEY", "ADHOCRPTKEY", "ADHOCRPT") );
            SetDefaultValues();
        }
        #region _AdhocReportFilterBaseData

        [GeneratedCode("Example Generator Rev 8.4.0.0", "8.4.0.0")]
        public class AdhocReportFilterBaseData : ComponentData<AdhocReportFilterBaseData>
        {
            public System.String ADDBY;
            public System.DateTime ADDDTTM;
            public System.Int32 ADHOCFILTERKEY;
            public System.Int32 ADHOCRPTKEY;
            public System.String COLUMNTYPE;
            public System.Int32 CONCAT;
            public System.Int32 CONDITION;
            public System.Int32 FILTERORDER;
            public System.Int32 GROUPING1;
            public System.Int32 GROUPING2;
            public System.Int32 GROUPING3;
            public System.Int32 GROUPING4;
            public System.String MODBY;
            public System.DateTime MODDTTM;
            public System.String PROPNAME;
            public System.String PROPVALUE;


            public AdhocReportFilterBaseData() : base(16)
            {
            }

            public override int GetColumnIndex(string name)
            {
                int index = -1;
                switch ( name.ToUpper() )
                {
                    case "ADDBY":
                         index = 0; break;
                    case "ADDDTTM":
                         index = 1; break;
                    case "ADHOCFILTERKEY":
                         index = 2; break;
                    case "ADHOCRPTKEY":
                         index = 3; break;
                    case "COLUMNTYPE":
                         index = 4; break;
                    case "CONCAT":
                         index = 5; break;
                    case "CONDITION":
                         index = 6; break;
                    case "FILTERORDER":
                         index = 7; break;
                    case "GROUPING1":
                         index = 8; break;
                    case "GROUPING2":
                         index = 9; break;
                    case "GROUPING3":
                         index = 10; break;
                    case "GROUPING4":
                         index = 11; break;
                    case "MODBY":
                         index = 12; break;
                    case "MODDTTM":
                         index = 13; break;
                    case "PROPNAME":
                         index = 14; break;
                    case "PROPVALUE":
                         index = 15; break;
                }
                return index;
            }

            protected override void Copy(AdhocReportFilterBaseData from, AdhocReportFilterBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.ADHOCFILTERKEY = from.ADHOCFILTERKEY;
                to.ADHOCRPTKEY = from.ADHOCRPTKEY;
                to.COLUMNTYPE = from.COLUMNTYPE;
                to.CONCAT = from.CONCAT;
                to.CONDITION = from.CONDITION;
                to.FILTERORDER = from.FILTERORDER;
                to.GROUPING1 = from.GROUPING1;
                to.GROUPING2 = from.GROUPING2;
                to.GROUPING3 = from.GROUPING3;
                to.GROUPING4 = from.GROUPING4;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.PROPNAME = from.PROPNAME;
                to.PROPVALUE = from.PROPVALUE;
            }
        }
        #endregion


        #region Overriden Methods
        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;
            Result oResult = Result.Success;

            result = base.CheckAllRequired();
            
            return result;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            Result oResult = Result.Success;

            result = base.CheckChildrenInDatabase();

            if ( AdhocReport != null )
            {
				oResult = ((IComponent)AdhocReport).CheckInDatabase();

				if ( !oResult.IsSuccess )
				{
					result = result.Add(new Result(9392000, ResultSeverity.Error, 
						LoadLocalString( "Component_ErrorInvalidRecord", new string[1] { "AdhocReport" })));
					result = result.Add( oResult );
					return result;
				}
				else if ( IsDirty( "ADHOCRPTKEY" ) && !((IComponent)AdhocReport).IsEffective && ((IReadOnlyComponent)AdhocReport).IsLoaded )
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, 
						LoadLocalString( "Component_ErrorNotEffective", new string[1] { "AdhocReport" })));
					return result;
				}

                // ReInsert our child as our Key(FKey) may have changed 
                AdhocReport = AdhocReport;
            }

            return result;
        }

        public override object GetDataValue(string name)
        {
            object oRet = null;

            switch ( name.ToUpper() )
            {
                case "ADDBY":
                     LoadIfCanAutoLoad( name ); oRet = _adhocReportFilterBaseData.ADDBY; break;
                case "ADDDTTM":
                     LoadIfCanAutoLoad( name ); oRet = _adhocReportFilterBaseData.ADDDTTM; break;
                case "ADHOCFILTERKEY":
                     oRet = _adhocReportFilterBaseData.ADHOCFILTERKEY; break;
                case "ADHOCRPTKEY":
                     LoadIfCanAutoLoad( name ); oRet = _adhocReportFilterBaseData.ADHOCRPTKEY; break;
                case "COLUMNTYPE":
                     LoadIfCanAutoLoad( name ); oRet = _adhocReportFilterBaseData.COLUMNTYPE; break;
                case "CONCAT":
                     LoadIfCanAutoLoad( name ); oRet = _adhocReportFilterBaseData.CONCAT; break;
                case "CONDITION":
                     LoadIfCanAutoLoad( name ); oRet = _adhocReportFilterBaseData.CONDITION; break;
                case "FILTERORDER":
                     LoadIfCanAutoLoad( name ); oRet = _adhocReportFilterBaseData.FILTERORDER; break;
                case "GROUPING1":
                     LoadIfCanAutoLoad( name ); oRet = _adhocReportFilterBaseData.GROUPING1; break;
                case "GROUPING2":
                     LoadIfCanAutoLoad( name ); oRet = _adhocReportFilterBaseData.GROUPING2; break;
                case "GROUPING3":
                     LoadIfCanAutoLoad( name ); oRet = _adhocReportFilterBaseData.GROUPING3; break;
                case "GROUPING4":
                     LoadIfCanAutoLoad( name ); oRet = _adhocReportFilterBaseData.GROUPING4; break;
                case "MODBY":
                     LoadIfCanAutoLoad( name ); oRet = _adhocReportFilterBaseData.MODBY; break;
                case "MODDTTM":
                     LoadIfCanAutoLoad( name ); oRet = _adhocReportFilterBaseData.MODDTTM; break;
                case "PROPNAME":
                     LoadIfCanAutoLoad( name ); oRet = _adhocReportFilterBaseData.PROPNAME; break;
                case "PROPVALUE":
                     LoadIfCanAutoLoad( name ); oRet = _adhocReportFilterBaseData.PROPVALUE; break;
                default:
                     oRet = base.GetDataValue( name ); break;
            }
            return oRet;        
        }

        public static Result GetFKRelationships( ref RelationPool oFKRelationships )
        {
            Result result = Result.Success;
            
			if(!oFKRelationships.ContainsKey( "FK_ADHOCFILTER_RPTKEY1" ))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_ADHOCFILTER_RPTKEY";
				relation.FromProdFamAndTable = "Core.Reporting.ADHOCFILTER";
				relation.FromKey = "ADHOCRPTKEY";
				relation.ToProdFamAndTable = "Core.Reporting.ADHOCRPT";
				relation.ToKey = "ADHOCRPTKEY";
				relation.CommonID = "ReportFilters";
				oFKRelationships.Add( "FK_ADHOCFILTER_RPTKEY1", relation );
			}

            return result;
        }

        /// <summary>
        /// This method will return the Schema information for class AdhocReportFilter
        /// </summary>
        /// <returns></returns>
        public static Result GetSchemaTable( out SchemaTable oTable )
        {
            Result result = Result.Success;
            if ( m_SchemaTable == null )
            {
                lock( m_SchemaTableSync )
                {
                    if ( m_SchemaTable == null )
                    {
                        oTable = new SchemaTable();

                        // Welririx.Core.Reporting
                        oTable.Name = "ADHOCFILTER";
                        oTable.Owner = "Core_Reporting";
                        oTable.CommonID = "AdhocReportFilter";
                        oTable.ProductFamily = "Core.Reporting";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.Core.Reporting.AdhocReportFilter";
                        oTable.TableType = TableType.StationaryTable;


                        SchemaColumn ADDBY = new SchemaColumn();
                        ADDBY.Name = "ADDBY";
                        ADDBY.CommonID = "AddedBy";
                        ADDBY.DataType = "V";
                        ADDBY.ParentObject = oTable;
                        ADDBY.Length = (short)30;
                        ADDBY.UseSearchOrder = (short)0;
                        ADDBY.ShowSearchOrder = (short)0;
                        ADDBY.DefaultValue = "";
                        ADDBY.HasCheckConstraint = false;
                        oTable.Columns.Add( "ADDBY", ADDBY );


                        SchemaColumn ADDDTTM = new SchemaColumn();
                        ADDDTTM.Name = "ADDDTTM";
                        ADDDTTM.CommonID = "AddedDateTime";
                        ADDDTTM.DataType = "T";
                        ADDDTTM.ParentObject = oTable;
                        ADDDTTM.Length = (short)0;
                        ADDDTTM.UseSearchOrder = (short)0;
                        ADDDTTM.ShowSearchOrder = (short)0;
                        ADDDTTM.DefaultValue = "GETDATE()";
                        ADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add( "ADDDTTM", ADDDTTM );


                        SchemaColumn ADHOCRPTKEY = new SchemaColumn();
                        ADHOCRPTKEY.Name = "ADHOCRPTKEY";
                        ADHOCRPTKEY.CommonID = "AdhocReport";
                        ADHOCRPTKEY.DataType = "I";
                        ADHOCRPTKEY.ParentObject = oTable;
                        ADHOCRPTKEY.Length = (short)0;
                        ADHOCRPTKEY.UseSearchOrder = (short)0;
                        ADHOCRPTKEY.ShowSearchOrder = (short)0;
                        ADHOCRPTKEY.DefaultValue = "1";
                        ADHOCRPTKEY.HasCheckConstraint = false;
                        ADHOCRPTKEY.FKey = "Core.Reporting.ADHOCRPT";
                        ADHOCRPTKEY.FKeyAsCommonID = "Core.Reporting.AdhocReport";
                        ADHOCRPTKEY.FKeyColName = "ADHOCRPTKEY";
                        oTable.Columns.Add( "ADHOCRPTKEY", ADHOCRPTKEY );


                        SchemaColumn COLUMNTYPE = new SchemaColumn();
                        COLUMNTYPE.Name = "COLUMNTYPE";
                        COLUMNTYPE.CommonID = "ColumnType";
                        COLUMNTYPE.DataType = "V";
                        COLUMNTYPE.ParentObject = oTable;
                        COLUMNTYPE.Length = (short)20;
                        COLUMNTYPE.UseSearchOrder = (short)0;
                        COLUMNTYPE.ShowSearchOrder = (short)0;
                        COLUMNTYPE.DefaultValue = "";
                        COLUMNTYPE.HasCheckConstraint = false;
                        oTable.Columns.Add( "COLUMNTYPE", COLUMNTYPE );


                        SchemaColumn CONCAT = new SchemaColumn();
                        CONCAT.Name = "CONCAT";
                        CONCAT.CommonID = "Concatinator";
                        CONCAT.DataType = "I";
                        CONCAT.ParentObject = oTable;
                        CONCAT.Length = (short)0;
                        CONCAT.UseSearchOrder = (short)0;
                        CONCAT.ShowSearchOrder = (short)0;
                        CONCAT.DefaultValue = "";
                        CONCAT.HasCheckConstraint = true;
                        oTable.Columns.Add( "CONCAT", CONCAT );


                        SchemaColumn CONDITION = new SchemaColumn();
                        CONDITION.Name = "CONDITION";
                        CONDITION.CommonID = "Condition";
                        CONDITION.DataType = "I";
                        CONDITION.ParentObject = oTable;
                        CONDITION.Length = (short)0;
                        CONDITION.UseSearchOrder = (short)0;
                        CONDITION.ShowSearchOrder = (short)0;
                        CONDITION.DefaultValue = "";
                        CONDITION.HasCheckConstraint = true;
                        oTable.Columns.Add( "CONDITION", CONDITION );


                        SchemaColumn FILTERORDER = new SchemaColumn();
                        FILTERORDER.Name = "FILTERORDER";
                        FILTERORDER.CommonID = "FilterOrder";
                        FILTERORDER.DataType = "I";
                        FILTERORDER.ParentObject = oTable;
                        FILTERORDER.Length = (short)0;
                        FILTERORDER.UseSearchOrder = (short)0;
                        FILTERORDER.ShowSearchOrder = (short)0;
                        FILTERORDER.DefaultValue = "";
                        FILTERORDER.HasCheckConstraint = false;
                        oTable.Columns.Add( "FILTERORDER", FILTERORDER );


                        SchemaColumn GROUPING1 = new SchemaColumn();
                        GROUPING1.Name = "GROUPING1";
                        GROUPING1.CommonID = "Grouping1";
                        GROUPING1.DataType = "I";
                        GROUPING1.ParentObject = oTable;
                        GROUPING1.Length = (short)0;
                        GROUPING1.UseSearchOrder = (short)0;
                        GROUPING1.ShowSearchOrder = (short)0;
                        GROUPING1.DefaultValue = "";
                        GROUPING1.HasCheckConstraint = true;
                        oTable.Columns.Add( "GROUPING1", GROUPING1 );


                        SchemaColumn GROUPING2 = new SchemaColumn();
                        GROUPING2.Name = "GROUPING2";
                        GROUPING2.CommonID = "Grouping2";
                        GROUPING2.DataType = "I";
                        GROUPING2.ParentObject = oTable;
                        GROUPING2.Length = (short)0;
                        GROUPING2.UseSearchOrder = (short)0;
                        GROUPING2.ShowSearchOrder = (short)0;
                        GROUPING2.DefaultValue = "";
                        GROUPING2.HasCheckConstraint = true;
                        oTable.Columns.Add( "GROUPING2", GROUPING2 );


                        SchemaColumn GROUPING3 = new SchemaColumn();
                        GROUPING3.Name = "GROUPING3";
                        GROUPING3.CommonID = "Grouping3";
                        GROUPING3.DataType = "I";
                        GROUPING3.ParentObject = oTable;
                        GROUPING3.Length = (short)0;
                        GROUPING3.UseSearchOrder = (short)0;
                        GROUPING3.ShowSearchOrder = (short)0;
                        GROUPING3.DefaultValue = "";
                        GROUPING3.HasCheckConstraint = true;
                        oTable.Columns.Add( "GROUPING3", GROUPING3 );


                        SchemaColumn GROUPING4 = new SchemaColumn();
                        GROUPING4.Name = "GROUPING4";
                        GROUPING4.CommonID = "Grouping4";
                        GROUPING4.DataType = "I";
                        GROUPING4.ParentObject = oTable;
                        GROUPING4.Length = (short)0;
                        GROUPING4.UseSearchOrder = (short)0;
                        GROUPING4.ShowSearchOrder = (short)0;
                        GROUPING4.DefaultValue = "";
                        GROUPING4.HasCheckConstraint = true;
                        oTable.Columns.Add( "GROUPING4", GROUPING4 );


                        SchemaColumn MODBY = new SchemaColumn();
                        MODBY.Name = "MODBY";
                        MODBY.CommonID = "LastModifiedBy";
                        MODBY.DataType = "V";
                        MODBY.ParentObject = oTable;
                        MODBY.Length = (short)30;
                        MODBY.UseSearchOrder = (short)0;
                        MODBY.ShowSearchOrder = (short)0;
                        MODBY.DefaultValue = "";
                        MODBY.HasCheckConstraint = false;
                        oTable.Columns.Add( "MODBY", MODBY );


                        SchemaColumn MODDTTM = new SchemaColumn();
                        MODDTTM.Name = "MODDTTM";
                        MODDTTM.CommonID = "LastModifiedDateTime";
                        MODDTTM.DataType = "T";
                        MODDTTM.ParentObject = oTable;
                        MODDTTM.Length = (short)0;
                        MODDTTM.UseSearchOrder = (short)0;
                        MODDTTM.ShowSearchOrder = (short)0;
                        MODDTTM.DefaultValue = "";
                        MODDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add( "MODDTTM", MODDTTM );


                        SchemaColumn PROPNAME = new SchemaColumn();
                        PROPNAME.Name = "PROPNAME";
                        PROPNAME.CommonID = "PropertyName";
                        PROPNAME.DataType = "V";
                        PROPNAME.ParentObject = oTable;
                        PROPNAME.Length = (short)2000;
                        PROPNAME.UseSearchOrder = (short)0;
                        PROPNAME.ShowSearchOrder = (short)0;
                        PROPNAME.DefaultValue = "";
                        PROPNAME.HasCheckConstraint = false;
                        oTable.Columns.Add( "PROPNAME", PROPNAME );


                        SchemaColumn PROPVALUE = new SchemaColumn();
                        PROPVALUE.Name = "PROPVALUE";
                        PROPVALUE.CommonID = "PropertyValue";
                        PROPVALUE.DataType = "V";
                        PROPVALUE.ParentObject = oTable;
                        PROPVALUE.Length = (short)150;
                        PROPVALUE.UseSearchOrder = (short)0;
                        PROPVALUE.ShowSearchOrder = (short)0;
                        PROPVALUE.DefaultValue = "";
                        PROPVALUE.HasCheckConstraint = false;
                        oTable.Columns.Add( "PROPVALUE", PROPVALUE );


                        SchemaColumn ADHOCFILTERKEY = new SchemaColumn();
                        ADHOCFILTERKEY.Name = "ADHOCFILTERKEY";
                        ADHOCFILTERKEY.CommonID = "ReportFilterKey";
                        ADHOCFILTERKEY.DataType = "I";
                        ADHOCFILTERKEY.ParentObject = oTable;
                        ADHOCFILTERKEY.Length = (short)0;
                        ADHOCFILTERKEY.UseSearchOrder = (short)0;
                        ADHOCFILTERKEY.ShowSearchOrder = (short)0;
                        ADHOCFILTERKEY.DefaultValue = "";
                        ADHOCFILTERKEY.HasCheckConstraint = false;
                        ADHOCFILTERKEY.Key = "PRIMARY";
                        ADHOCFILTERKEY.RefTable = "ZEQ_ADHOCFILTER";
                        oTable.PrimaryKeyColl.Add( "ADHOCFILTERKEY" );
                        oTable.Columns.Add( "ADHOCFILTERKEY", ADHOCFILTERKEY );
                        m_SchemaTable = oTable;
                    }
                }
            }

            oTable = m_SchemaTable;
            return result;
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            switch (sFKCommonID)
            {
            }
            return null;
        }


        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;

            oTable = null;
            result = GetSchemaTable(out oTable);
            if (result.IsSuccess)
            {
                result = AppendParentClassColumnsToSchema(ref oTable);
            }

            return result;
        }

        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch(name.ToUpper())
            {
                case "ADDBY":
                    LoadIfCanAutoLoad( name );
                    if (value is string)
                    {
                        if ((string)value != _adhocReportFilterBaseData.ADDBY)
                        {
                            _adhocReportFilterBaseData.SetDirty( "ADDBY" );
                            _adhocReportFilterBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged( "ADDBY", _adhocReportFilterBaseData.ADDBY );
                        }
                        if ( Component.IsEmptyValue( value ) ) { _adhocReportFilterBaseData.SetNull("ADDBY");  break; } else _adhocReportFilterBaseData.SetNotNull("ADDBY");
                        break;
                    }
                    result = new Result(28011, ResultSeverity.Warning,
                        LoadLocalString( "Component_ErrorInvalidValue", new string[3] { name, "System.String", Convert.ToString( value ) }));
                    break;
                case "ADDDTTM":
                    LoadIfCanAutoLoad( name );
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _adhocReportFilterBaseData.ADDDTTM)
                        {
                            _adhocReportFilterBaseData.SetDirty( "ADDDTTM" );
                            _adhocReportFilterBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged( "ADDDTTM", _adhocReportFilterBaseData.ADDDTTM );
                        }
                        if ( Component.IsEmptyValue( value ) ) { _adhocReportFilterBaseData.SetNull("ADDDTTM");  break; } else _adhocReportFilterBaseData.SetNotNull("ADDDTTM");
                        break;
                    }
                    result = new Result(28011, ResultSeverity.Warning,
                        LoadLocalString( "Component_ErrorInvalidValue", new string[3] { name, "System.DateTime", Convert.ToString( value ) }));
                    break;
                case "ADHOCFILTERKEY":
                    if (value is System.Int32)
                    {
                        if ((int)value != _adhocReportFilterBaseData.ADHOCFILTERKEY)
                        {
                            _adhocReportFilterBaseData.SetDirty( "ADHOCFILTERKEY" );
                            IsValid = false;
                            IsLoaded = false; // force a reload from the database
                            _adhocReportFilterBaseData.ADHOCFILTERKEY = (Int32)value;// This is a Primary Key column
                            NotifyParent();
                            InternalOnPropertyChanged( "ADHOCFILTERKEY", _adhocReportFilterBaseData.ADHOCFILTERKEY );
                        }
                        if ( Component.IsEmptyValue( value ) ) { _adhocReportFilterBaseData.SetNull("ADHOCFILTERKEY");  break; } else _adhocReportFilterBaseData.SetNotNull("ADHOCFILTERKEY");
                        break;
                    }
                    result = new Result(28011, ResultSeverity.Warning,
                        LoadLocalString( "Component_ErrorInvalidValue", new string[3] { name, "System.Int32", Convert.ToString( value ) }));
                    break;
                case "ADHOCRPTKEY":
                    LoadIfCanAutoLoad( name );
                    if (value is System.Int32)
                    {
                        if ((int)value != _adhocReportFilterBaseData.ADHOCRPTKEY)
                        {
                            _adhocReportFilterBaseData.SetDirty( "ADHOCRPTKEY" );
                            _adhocReportFilterBaseData.ADHOCRPTKEY = (Int32)value;
                            InternalOnPropertyChanged( "ADHOCRPTKEY", _adhocReportFilterBaseData.ADHOCRPTKEY );
                        }
                        if ( Component.IsEmptyValue( value ) ) { _adhocReportFilterBaseData.SetNull("ADHOCRPTKEY");  break; } else _adhocReportFilterBaseData.SetNotNull("ADHOCRPTKEY");
                        break;
                    }
                    result = new Result(28011, ResultSeverity.Warning,
                        LoadLocalString( "Component_ErrorInvalidValue", new string[3] { name, "System.Int32", Convert.ToString( value ) }));
                    break;
                case "COLUMNTYPE":
                    LoadIfCanAutoLoad( name );
                    if (value is string)
                    {
                        if ((string)value != _adhocReportFilterBaseData.COLUMNTYPE)
                        {
                            _adhocReportFilterBaseData.SetDirty( "COLUMNTYPE" );
                            _adhocReportFilterBaseData.COLUMNTYPE = (string)value;
                            InternalOnPropertyChanged( "COLUMNTYPE", _adhocReportFilterBaseData.COLUMNTYPE );
                        }
                        if ( Component.IsEmptyValue( value ) ) { _adhocReportFilterBaseData.SetNull("COLUMNTYPE");  break; } else _adhocReportFilterBaseData.SetNotNull("COLUMNTYPE");
                        break;
                    }
                    result = new Result(28011, ResultSeverity.Warning,
                        LoadLocalString( "Component_ErrorInvalidValue", new string[3] { name, "System.String", Convert.ToString( value ) }));
                    break;
                case "CONCAT":
                    LoadIfCanAutoLoad( name );
                    if (value is Concatinator)
                    {
                        base.SetProperty("Concatinator", value);
                        break;
                    }
                    if (value is System.Int32)
                    {
                        if ((int)value != _adhocReportFilterBaseData.CONCAT)
                        {
                            _adhocReportFilterBaseData.SetDirty( "CONCAT" );
                            _adhocReportFilterBaseData.CONCAT = (Int32)value;
                            InternalOnPropertyChanged( "CONCAT", _adhocReportFilterBaseData.CONCAT );
                        }
                        if ( Component.IsEmptyValue( value ) ) { _adhocReportFilterBaseData.SetNull("CONCAT");  break; } else _adhocReportFilterBaseData.SetNotNull("CONCAT");
                        break;
                    }
                    result = new Result(28011, ResultSeverity.Warning,
                        LoadLocalString( "Component_ErrorInvalidValue", new string[3] { name, "System.Int32", Convert.ToString( value ) }));
                    break;
                case "CONDITION":
                    LoadIfCanAutoLoad( name );
                    if (value is AdhocCondition)
                    {
                        base.SetProperty("Condition", value);
                        break;
                    }
                    if (value is System.Int32)
                    {
                        if ((int)value != _adhocReportFilterBaseData.CONDITION)
                        {
                            _adhocReportFilterBaseData.SetDirty( "CONDITION" );
                            _adhocReportFilterBaseData.CONDITION = (Int32)value;
                            InternalOnPropertyChanged( "CONDITION", _adhocReportFilterBaseData.CONDITION );
                        }
                        if ( Component.IsEmptyValue( value ) ) { _adhocReportFilterBaseData.SetNull("CONDITION");  break; } else _adhocReportFilterBaseData.SetNotNull("CONDITION");
                        break;
                    }
                    result = new Result(28011, ResultSeverity.Warning,
                        LoadLocalString( "Component_ErrorInvalidValue", new string[3] { name, "System.Int32", Convert.ToString( value ) }));
                    break;
                case "FILTERORDER":
                    LoadIfCanAutoLoad( name );
                    if (value is System.Int32)
                    {
                        if ((int)value != _adhocReportFilterBaseData.FILTERORDER)
                        {
                            _adhocReportFilterBaseData.SetDirty( "FILTERORDER" );
                            _adhocReportFilterBaseData.FILTERORDER = (Int32)value;
                            InternalOnPropertyChanged( "FILTERORDER", _adhocReportFilterBaseData.FILTERORDER );
                        }
                        if ( Component.IsEmptyValue( value ) ) { _adhocReportFilterBaseData.SetNull("FILTERORDER");  break; } else _adhocReportFilterBaseData.SetNotNull("FILTERORDER");
                        break;
                    }
                    result = new Result(28011, ResultSeverity.Warning,
                        LoadLocalString( "Component_ErrorInvalidValue", new string[3] { name, "System.Int32", Convert.ToString( value ) }));
                    break;
                case "GROUPING1":
                    LoadIfCanAutoLoad( name );
                    if (value is LeftGrouping)
                    {
                        base.SetProperty("Grouping1", value);
                        break;
                    }
                    if (value is System.Int32)
                    {
                        if ((int)value != _adhocReportFilterBaseData.GROUPING1)
                        {
                            _adhocReportFilterBaseData.SetDirty( "GROUPING1" );
                            _adhocReportFilterBaseData.GROUPING1 = (Int32)value;
                            InternalOnPropertyChanged( "GROUPING1", _adhocReportFilterBaseData.GROUPING1 );
                        }
                        if ( Component.IsEmptyValue( value ) ) { _adhocReportFilterBaseData.SetNull("GROUPING1");  break; } else _adhocReportFilterBaseData.SetNotNull("GROUPING1");
                        break;
                    }
                    result = new Result(28011, ResultSeverity.Warning,
                        LoadLocalString( "Component_ErrorInvalidValue", new string[3] { name, "System.Int32", Convert.ToString( value ) }));
                    break;
                case "GROUPING2":
                    LoadIfCanAutoLoad( name );
                    if (value is LeftGrouping)
                    {
                        base.SetProperty("Grouping2", value);
                        break;
                    }
                    if (value is System.Int32)
                    {
                        if ((int)value != _adhocReportFilterBaseData.GROUPING2)
                        {
                            _adhocReportFilterBaseData.SetDirty( "GROUPING2" );
                            _adhocReportFilterBaseData.GROUPING2 = (Int32)value;
                            InternalOnPropertyChanged( "GROUPING2", _adhocReportFilterBaseData.GROUPING2 );
                        }
                        if ( Component.IsEmptyValue( value ) ) { _adhocReportFilterBaseData.SetNull("GROUPING2");  break; } else _adhocReportFilterBaseData.SetNotNull("GROUPING2");
                        break;
                    }
                    result = new Result(28011, ResultSeverity.Warning,
                        LoadLocalString( "Component_ErrorInvalidValue", new string[3] { name, "System.Int32", Convert.ToString( value ) }));
                    break;
                case "GROUPING3":
                    LoadIfCanAutoLoad( name );
                    if (value is RightGrouping)
                    {
                        base.SetProperty("Grouping3", value);
                        break;
                    }
                    if (value is System.Int32)
                    {
                        if ((int)value != _adhocReportFilterBaseData.GROUPING3)
                        {
                            _adhocReportFilterBaseData.SetDirty( "GROUPING3" );
                            _adhocReportFilterBaseData.GROUPING3 = (Int32)value;
                            InternalOnPropertyChanged( "GROUPING3", _adhocReportFilterBaseData.GROUPING3 );
                        }
                        if ( Component.IsEmptyValue( value ) ) { _adhocReportFilterBaseData.SetNull("GROUPING3");  break; } else _adhocReportFilterBaseData.SetNotNull("GROUPING3");
                        break;
                    }
                    result = new Result(28011, ResultSeverity.Warning,
                        LoadLocalString( "Component_ErrorInvalidValue", new string[3] { name, "System.Int32", Convert.ToString( value ) }));
                    break;
                case "GROUPING4":
                    LoadIfCanAutoLoad( name );
                    if (value is RightGrouping)
                    {
                        base.SetProperty("Grouping4", value);
                        break;
                    }
                    if (value is System.Int32)
                    {
                        if ((int)value != _adhocReportFilterBaseData.GROUPING4)
                        {
                            _adhocReportFilterBaseData.SetDirty( "GROUPING4" );
                            _adhocReportFilterBaseData.GROUPING4 = (Int32)value;
                            InternalOnPropertyChanged( "GROUPING4", _adhocReportFilterBaseData.GROUPING4 );
                        }
                        if ( Component.IsEmptyValue( value ) ) { _adhocReportFilterBaseData.SetNull("GROUPING4");  break; } else _adhocReportFilterBaseData.SetNotNull("GROUPING4");
                        break;
                    }
                    result = new Result(28011, ResultSeverity.Warning,
                        LoadLocalString( "Component_ErrorInvalidValue", new string[3] { name, "System.Int32", Convert.ToString( value ) }));
                    break;
                case "MODBY":
                    LoadIfCanAutoLoad( name );
                    if (value is string)
                    {
                        if ((string)value != _adhocReportFilterBaseData.MODBY)
                        {
                            _adhocReportFilterBaseData.SetDirty( "MODBY" );
                            _adhocReportFilterBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged( "MODBY", _adhocReportFilterBaseData.MODBY );
                        }
                        if ( Component.IsEmptyValue( value ) ) { _adhocReportFilterBaseData.SetNull("MODBY");  break; } else _adhocReportFilterBaseData.SetNotNull("MODBY");
                        break;
                    }
                    result = new Result(28011, ResultSeverity.Warning,
                        LoadLocalString( "Component_ErrorInvalidValue", new string[3] { name, "System.String", Convert.ToString( value ) }));
                    break;
                case "MODDTTM":
                    LoadIfCanAutoLoad( name );
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _adhocReportFilterBaseData.MODDTTM)
                        {
                            _adhocReportFilterBaseData.SetDirty( "MODDTTM" );
                            _adhocReportFilterBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged( "MODDTTM", _adhocReportFilterBaseData.MODDTTM );
                        }
                        if ( Component.IsEmptyValue( value ) ) { _adhocReportFilterBaseData.SetNull("MODDTTM");  break; } else _adhocReportFilterBaseData.SetNotNull("MODDTTM");
                        break;
                    }
                    result = new Result(28011, ResultSeverity.Warning,
                        LoadLocalString( "Component_ErrorInvalidValue", new string[3] { name, "System.DateTime", Convert.ToString( value ) }));
                    break;
                case "PROPNAME":
                    LoadIfCanAutoLoad( name );
                    if (value is string)
                    {
                        if ((string)value != _adhocReportFilterBaseData.PROPNAME)
                        {
                            _adhocReportFilterBaseData.SetDirty( "PROPNAME" );
                            _adhocReportFilterBaseData.PROPNAME = (string)value;
                            InternalOnPropertyChanged( "PROPNAME", _adhocReportFilterBaseData.PROPNAME );
                        }
                        if ( Component.IsEmptyValue( value ) ) { _adhocReportFilterBaseData.SetNull("PROPNAME");  break; } else _adhocReportFilterBaseData.SetNotNull("PROPNAME");
                        break;
                    }
                    result = new Result(28011, ResultSeverity.Warning,
                        LoadLocalString( "Component_ErrorInvalidValue", new string[3] { name, "System.String", Convert.ToString( value ) }));
                    break;
                case "PROPVALUE":
                    LoadIfCanAutoLoad( name );
                    if (value is string)
                    {
                        if ((string)value != _adhocReportFilterBaseData.PROPVALUE)
                        {
                            _adhocReportFilterBaseData.SetDirty( "PROPVALUE" );
                            _adhocReportFilterBaseData.PROPVALUE = (string)value;
                            InternalOnPropertyChanged( "PROPVALUE", _adhocReportFilterBaseData.PROPVALUE );
                        }
                        if ( Component.IsEmptyValue( value ) ) { _adhocReportFilterBaseData.SetNull("PROPVALUE");  break; } else _adhocReportFilterBaseData.SetNotNull("PROPVALUE");
                        break;
                    }
                    result = new Result(28011, ResultSeverity.Warning,
                        LoadLocalString( "Component_ErrorInvalidValue", new string[3] { name, "System.String", Convert.ToString( value ) }));
                    break;
                default:
                    result = base.SetDataValue( name, value );
                    break;
            }
            return result;
        }

        public override void SetDefaultValues()
        {
            _adhocReportFilterBaseData.ADDBY = NullDefault.StringDefault;
            _adhocReportFilterBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _adhocReportFilterBaseData.ADHOCFILTERKEY = NullDefault.IntDefault;
            _adhocReportFilterBaseData.ADHOCRPTKEY = NullDefault.IntDefault;
            _adhocReportFilterBaseData.COLUMNTYPE = NullDefault.StringDefault;
            _adhocReportFilterBaseData.CONCAT = NullDefault.IntDefault;
            _adhocReportFilterBaseData.CONDITION = NullDefault.IntDefault;
            _adhocReportFilterBaseData.FILTERORDER = NullDefault.IntDefault;
            _adhocReportFilterBaseData.GROUPING1 = NullDefault.IntDefault;
            _adhocReportFilterBaseData.GROUPING2 = NullDefault.IntDefault;
            _adhocReportFilterBaseData.GROUPING3 = NullDefault.IntDefault;
            _adhocReportFilterBaseData.GROUPING4 = NullDefault.IntDefault;
            _adhocReportFilterBaseData.MODBY = NullDefault.StringDefault;
            _adhocReportFilterBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _adhocReportFilterBaseData.PROPNAME = NullDefault.StringDefault;
            _adhocReportFilterBaseData.PROPVALUE = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
        #endregion
        

        #region IAdhocReportFilter Members

		/// <summary>
        /// AdhocReportFilter is associated with a AdhocReport using the AdhocReport/ADHOCRPTKEY relationship.
        /// AdhocReportFilter.ADHOCRPTKEY -> AdhocReport.ADHOCRPTKEY
        /// </summary>
        /// <returns>An instance of class Welririx.Core.Reporting.AdhocReport</returns>
        public virtual IAdhocReport AdhocReport
        {
			get
			{
				if (CanAutoLoad("ADHOCRPTKEY"))
				{
					LoadByKey();
				}
				IComponent oChildComponent = null;
                Result result = null;
				
				if(_adhocReportFilterBaseData.ADHOCRPTKEY == NullDefault.IntDefault)
				{
					_adhocReportFilterBaseData.ADHOCRPTKEY = 1;
					_adhocReportFilterBaseData.SetNotNull("ADHOCRPTKEY");
				}

				result = GetChild("Welririx.Core.Reporting.AdhocReport", "AdhocReport", ref oChildComponent, true );
				if ( result[0].Code == 30 )
				{
					((IAdhocReportBase)oChildComponent).ReportKey = _adhocReportFilterBaseData.ADHOCRPTKEY;
				}
				else if ( oChildComponent != null )
				{
					_adhocReportFilterBaseData.ADHOCRPTKEY = ((IAdhocReportBase)oChildComponent).ReportKey;
					InternalOnPropertyChanged( "ADHOCRPTKEY", _adhocReportFilterBaseData.ADHOCRPTKEY );
				}

				return (IAdhocReport)oChildComponent;
			}
			set
			{
				if ( CanAutoLoad( "ADHOCRPTKEY" ) )
				{
					LoadByKey();
				}
                Boolean bValueChanged = false;

				if ( (value == null && _adhocReportFilterBaseData.ADHOCRPTKEY != NullDefault.IntDefault)
				    || (value != null && _adhocReportFilterBaseData.ADHOCRPTKEY != ((IAdhocReportBase)value).ReportKey) )
				{
					_adhocReportFilterBaseData.SetDirty("ADHOCRPTKEY");
                    bValueChanged = true;
				}
				
				if( value == null || ((IAdhocReportBase)value).ReportKey == 0 )
				{
					RemoveChild("Welririx.Core.Reporting.AdhocReport", "AdhocReport" );
					_adhocReportFilterBaseData.ADHOCRPTKEY = 1;
				}
				else
				{

					SetChild("Welririx.Core.Reporting.AdhocReport", "AdhocReport", value );
					_adhocReportFilterBaseData.ADHOCRPTKEY = ((IAdhocReportBase)value).ReportKey;
				}
				
				_adhocReportFilterBaseData.SetNotNull("ADHOCRPTKEY");
                if ( bValueChanged )
                {
                    InternalOnPropertyChanged( "ADHOCRPTKEY", _adhocReportFilterBaseData.ADHOCRPTKEY );
                }

			}
        }

        public virtual string ColumnType
        {
            get
            {
                if (CanAutoLoad("COLUMNTYPE"))
                {
                    LoadByKey();
                }
                return _adhocReportFilterBaseData.COLUMNTYPE;
            }
            set
            {
                if ( CanAutoLoad( "COLUMNTYPE" ) )
                {
                    LoadByKey();
                }
                Boolean bValueChanged = false;

                if ( _adhocReportFilterBaseData.COLUMNTYPE != value )
                {
                    _adhocReportFilterBaseData.SetDirty("COLUMNTYPE");
                    bValueChanged = true;
                }

                if ( Component.IsEmptyValue( value ) )
                {
                    _adhocReportFilterBaseData.SetNull( "COLUMNTYPE" );
                    _adhocReportFilterBaseData.COLUMNTYPE = NullDefault.StringDefault;
                }
                else
                {
                    _adhocReportFilterBaseData.SetNotNull( "COLUMNTYPE" );
                    _adhocReportFilterBaseData.COLUMNTYPE = value;
                }
                if ( bValueChanged )
                {
                    InternalOnPropertyChanged( "COLUMNTYPE", _adhocReportFilterBaseData.COLUMNTYPE );
                }

            }
        }
        
        public virtual Concatinator Concatinator
        {
            get
            {
                if(CanAutoLoad("CONCAT")) 
                {
                    LoadByKey();
                }  
                return (Concatinator)_adhocReportFilterBaseData.CONCAT;
            }  
            set
            {
                Boolean valueChanged = false;
                if(CanAutoLoad("CONCAT")) 
                {
                    LoadByKey();
                }  
                if (_adhocReportFilterBaseData.CONCAT != (int)value )
                {
                    _adhocReportFilterBaseData.SetDirty( "CONCAT" );
                    valueChanged = true;
                }
                if (value == (Concatinator)0)
                {
                    _adhocReportFilterBaseData.SetNull("CONCAT");
                    _adhocReportFilterBaseData.CONCAT = NullDefault.IntDefault;
                }
                else
                {
                    _adhocReportFilterBaseData.SetNotNull("CONCAT");
                    _adhocReportFilterBaseData.CONCAT = (int)value;
                }
                if (valueChanged)
                {
                    InternalOnPropertyChanged( "CONCAT", _adhocReportFilterBaseData.CONCAT );
                }
            }  
        }
        
        public virtual AdhocCondition Condition
        {
            get
            {
                if(CanAutoLoad("CONDITION")) 
                {
                    LoadByKey();
                }  
                return (AdhocCondition)_adhocReportFilterBaseData.CONDITION;
            }  
            set
            {
                Boolean valueChanged = false;
                if(CanAutoLoad("CONDITION")) 
                {
                    LoadByKey();
                }  
                if (_adhocReportFilterBaseData.CONDITION != (int)value )
                {
                    _adhocReportFilterBaseData.SetDirty( "CONDITION" );
                    valueChanged = true;
                }
                if (value == (AdhocCondition)0)
                {
                    _adhocReportFilterBaseData.SetNull("CONDITION");
                    _adhocReportFilterBaseData.CONDITION = NullDefault.IntDefault;
                }
                else
                {
                    _adhocReportFilterBaseData.SetNotNull("CONDITION");
                    _adhocReportFilterBaseData.CONDITION = (int)value;
                }
                if (valueChanged)
                {
                    InternalOnPropertyChanged( "CONDITION", _adhocReportFilterBaseData.CONDITION );
                }
            }  
        }
        
        public virtual int FilterOrder
        {
            get
            {
                if (CanAutoLoad("FILTERORDER"))
                {
                    LoadByKey();
                }
                return _adhocReportFilterBaseData.FILTERORDER;
            }
            set
            {
                if ( CanAutoLoad( "FILTERORDER" ) )
                {
                    LoadByKey();
                }
                Boolean bValueChanged = false;

                if ( _adhocReportFilterBaseData.FILTERORDER != value )
                {
                    _adhocReportFilterBaseData.SetDirty("FILTERORDER");
                    bValueChanged = true;
                }

                if ( Component.IsEmptyValue( value ) )
                {
                    _adhocReportFilterBaseData.SetNull( "FILTERORDER" );
                    _adhocReportFilterBaseData.FILTERORDER = NullDefault.IntDefault;
                }
                else
                {
                    _adhocReportFilterBaseData.SetNotNull( "FILTERORDER" );
                    _adhocReportFilterBaseData.FILTERORDER = value;
                }
                if ( bValueChanged )
                {
                    InternalOnPropertyChanged( "FILTERORDER", _adhocReportFilterBaseData.FILTERORDER );
                }

            }
        }
        
        public virtual LeftGrouping Grouping1
        {
            get
            {
                if(CanAutoLoad("GROUPING1")) 
                {
                    LoadByKey();
                }  
                return (LeftGrouping)_adhocReportFilterBaseData.GROUPING1;
            }  
            set
            {
                Boolean valueChanged = false;
                if(CanAutoLoad("GROUPING1")) 
                {
                    LoadByKey();
                }  
                if (_adhocReportFilterBaseData.GROUPING1 != (int)value )
                {
                    _adhocReportFilterBaseData.SetDirty( "GROUPING1" );
                    valueChanged = true;
                }
                if (value == (LeftGrouping)0)
                {
                    _adhocReportFilterBaseData.SetNull("GROUPING1");
                    _adhocReportFilterBaseData.GROUPING1 = NullDefault.IntDefault;
                }
                else
                {
                    _adhocReportFilterBaseData.SetNotNull("GROUPING1");
                    _adhocReportFilterBaseData.GROUPING1 = (int)value;
                }
                if (valueChanged)
                {
                    InternalOnPropertyChanged( "GROUPING1", _adhocReportFilterBaseData.GROUPING1 );
                }
            }  
        }
        
        public virtual LeftGrouping Grouping2
        {
            get
            {
                if(CanAutoLoad("GROUPING2")) 
                {
                    LoadByKey();
                }  
                return (LeftGrouping)_adhocReportFilterBaseData.GROUPING2;
            }  
            set
            {
                Boolean valueChanged = false;
                if(CanAutoLoad("GROUPING2")) 
                {
                    LoadByKey();
                }  
                if (_adhocReportFilterBaseData.GROUPING2 != (int)value )
                {
                    _adhocReportFilterBaseData.SetDirty( "GROUPING2" );
                    valueChanged = true;
                }
                if (value == (LeftGrouping)0)
                {
                    _adhocReportFilterBaseData.SetNull("GROUPING2");
                    _adhocReportFilterBaseData.GROUPING2 = NullDefault.IntDefault;
                }
                else
                {
                    _adhocReportFilterBaseData.SetNotNull("GROUPING2");
                    _adhocReportFilterBaseData.GROUPING2 = (int)value;
                }
                if (valueChanged)
                {
                    InternalOnPropertyChanged( "GROUPING2", _adhocReportFilterBaseData.GROUPING2 );
                }
            }  
        }
        
        public virtual RightGrouping Grouping3
        {
            get
            {
                if(CanAutoLoad("GROUPING3")) 
                {
                    LoadByKey();
                }  
                return (RightGrouping)_adhocReportFilterBaseData.GROUPING3;
            }  
            set
            {
                Boolean valueChanged = false;
                if(CanAutoLoad("GROUPING3")) 
                {
                    LoadByKey();
                }  
                if (_adhocReportFilterBaseData.GROUPING3 != (int)value )
                {
                    _adhocReportFilterBaseData.SetDirty( "GROUPING3" );
                    valueChanged = true;
                }
                if (value == (RightGrouping)0)
                {
                    _adhocReportFilterBaseData.SetNull("GROUPING3");
                    _adhocReportFilterBaseData.GROUPING3 = NullDefault.IntDefault;
                }
                else
                {
                    _adhocReportFilterBaseData.SetNotNull("GROUPING3");
                    _adhocReportFilterBaseData.GROUPING3 = (int)value;
                }
                if (valueChanged)
                {
                    InternalOnPropertyChanged( "GROUPING3", _adhocReportFilterBaseData.GROUPING3 );
                }
            }  
        }
        
        public virtual RightGrouping Grouping4
        {
            get
            {
                if(CanAutoLoad("GROUPING4")) 
                {
                    LoadByKey();
                }  
                return (RightGrouping)_adhocReportFilterBaseData.GROUPING4;
            }  
            set
            {
                Boolean valueChanged = false;
                if(CanAutoLoad("GROUPING4")) 
                {
                    LoadByKey();
                }  
                if (_adhocReportFilterBaseData.GROUPING4 != (int)value )
                {
                    _adhocReportFilterBaseData.SetDirty( "GROUPING4" );
                    valueChanged = true;
                }
                if (value == (RightGrouping)0)
                {
                    _adhocReportFilterBaseData.SetNull("GROUPING4");
                    _adhocReportFilterBaseData.GROUPING4 = NullDefault.IntDefault;
                }
                else
                {
                    _adhocReportFilterBaseData.SetNotNull("GROUPING4");
                    _adhocReportFilterBaseData.GROUPING4 = (int)value;
                }
                if (valueChanged)
                {
                    InternalOnPropertyChanged( "GROUPING4", _adhocReportFilterBaseData.GROUPING4 );
                }
            }  
        }
        
        public virtual string PropertyName
        {
            get
            {
                if (CanAutoLoad("PROPNAME"))
                {
                    LoadByKey();
                }
                return _adhocReportFilterBaseData.PROPNAME;
            }
            set
            {
                if ( CanAutoLoad( "PROPNAME" ) )
                {
                    LoadByKey();
                }
                Boolean bValueChanged = false;

                if ( _adhocReportFilterBaseData.PROPNAME != value )
                {
                    _adhocReportFilterBaseData.SetDirty("PROPNAME");
                    bValueChanged = true;
                }

                if ( Component.IsEmptyValue( value ) )
                {
                    _adhocReportFilterBaseData.SetNull( "PROPNAME" );
                    _adhocReportFilterBaseData.PROPNAME = NullDefault.StringDefault;
                }
                else
                {
                    _adhocReportFilterBaseData.SetNotNull( "PROPNAME" );
                    _adhocReportFilterBaseData.PROPNAME = value;
                }
                if ( bValueChanged )
                {
                    InternalOnPropertyChanged( "PROPNAME", _adhocReportFilterBaseData.PROPNAME );
                }

            }
        }
        
        public virtual string PropertyValue
        {
            get
            {
                if (CanAutoLoad("PROPVALUE"))
                {
                    LoadByKey();
                }
                return _adhocReportFilterBaseData.PROPVALUE;
            }
            set
            {
                if ( CanAutoLoad( "PROPVALUE" ) )
                {
                    LoadByKey();
                }
                Boolean bValueChanged = false;

                if ( _adhocReportFilterBaseData.PROPVALUE != value )
                {
                    _adhocReportFilterBaseData.SetDirty("PROPVALUE");
                    bValueChanged = true;
                }

                if ( Component.IsEmptyValue( value ) )
                {
                    _adhocReportFilterBaseData.SetNull( "PROPVALUE" );
                    _adhocReportFilterBaseData.PROPVALUE = NullDefault.StringDefault;
                }
                else
                {
                    _adhocReportFilterBaseData.SetNotNull( "PROPVALUE" );
                    _adhocReportFilterBaseData.PROPVALUE = value;
                }
                if ( bValueChanged )
                {
                    InternalOnPropertyChanged( "PROPVALUE", _adhocReportFilterBaseData.PROPVALUE );
                }

            }
        }
        
        public virtual int ReportFilterKey
        {
            get
            {
                return _adhocReportFilterBaseData.ADHOCFILTERKEY;
            }
            set
            {
                Boolean mbNotify = false;
                Boolean bValueChanged = false;

                if ( _adhocReportFilterBaseData.ADHOCFILTERKEY != value )
                {
                    _adhocReportFilterBaseData.SetDirty("ADHOCFILTERKEY");
                    bValueChanged = true;
                    IsValid = false;
                    IsLoaded = false;// force a reload from the database
                    mbNotify = true;
                }

                if ( Component.IsEmptyValue( value ) )
                {
                    _adhocReportFilterBaseData.SetNull( "ADHOCFILTERKEY" );
                    _adhocReportFilterBaseData.ADHOCFILTERKEY = NullDefault.IntDefault;
                }
                else
                {
                    _adhocReportFilterBaseData.SetNotNull( "ADHOCFILTERKEY" );
                    _adhocReportFilterBaseData.ADHOCFILTERKEY = value;
                }
                if ( mbNotify )
                {
                     NotifyParent();
                }
                if ( bValueChanged )
                {
                    InternalOnPropertyChanged( "ADHOCFILTERKEY", _adhocReportFilterBaseData.ADHOCFILTERKEY );
                }

            }
        }

        #endregion // IAdhocReportFilter Members


        #region IReadOnlyComponent
        [ClientVisibility(Attributes.ClientVisibility.VisibilityLevel.LevelClient)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _adhocReportFilterBaseData; }
        }
        public override string SystemLicense
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// The system license of Reporting, read by the collection class.
        /// </summary>
        public static string LocalSystemLicense { get { return ""; } }
        #endregion
    }
}
