using System;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.Core.Reporting
{
	/// <summary>
	/// This is a collection class that allows developers to work with typed collections of AdhocReportFilter components.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public class AdhocReportFilterCollectionBase : ComponentCollection, IAdhocReportFilterCollectionBase
	{
		/// <summary>
		/// This private variable holds the stateful values of this data object.
		/// </summary>
		private AdhocReportFilterBase.AdhocReportFilterBaseData _adhocReportFilterBaseData = new AdhocReportFilterBase.AdhocReportFilterBaseData();
		
		/// <summary>
		/// This is the object constructor that is used by derived classes during their construction.
		/// </summary>
		public AdhocReportFilterCollectionBase()
		{
			m_sTableName = "ADHOCFILTER";
			this.KeyColumns.Add(new DBRef(m_sTableName, "ADHOCFILTERKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("ADHOCRPTKEY", "ADHOCRPTKEY", "ADHOCRPT"));
			SetDefaultValues();
		}
			
		/// <summary>
		/// The constructor used by .NET framework during deserialization.
		/// </summary>
		/// <param name="info">An instance of the SerializationInfo class with information about the serialized object.</param>
		/// <param name="context">A StreamingContext describing the source and context of the serialized stream.</param>
		public AdhocReportFilterCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "ADHOCFILTER";
			this.KeyColumns.Add(new DBRef(m_sTableName, "ADHOCFILTERKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("ADHOCRPTKEY", "ADHOCRPTKEY", "ADHOCRPT"));
			SetDefaultValues();
		}
	
		#region ChildMoniker
		/// <summary>
		/// Returns the moniker of the child
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.Core.Reporting.AdhocReportFilter"; }
		}
		#endregion
	
		#region Convenience Methods
		/// <summary>
		/// This property will allow developers to get and set the AdhocReport of this component collection.
		/// </summary>
		public virtual System.Int32 AdhocReport
		{
			get
			{
				if (CanAutoLoad("ADHOCRPTKEY"))
				{
					LoadByKey();
				}
				return _adhocReportFilterBaseData.ADHOCRPTKEY;
			}
			set
			{
				if (CanAutoLoad("ADHOCRPTKEY"))
				{
					LoadByKey();
				}
				
				bool anyChange = false;
					
				//
				// Set _adhocReportFilterBaseData.ADHOCRPTKEY and IsDirty() property for data member
				//
				if (_adhocReportFilterBaseData.ADHOCRPTKEY != value)
				{
					_adhocReportFilterBaseData.SetDirty("ADHOCRPTKEY");
					anyChange = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_adhocReportFilterBaseData.SetNull("ADHOCRPTKEY");
					_adhocReportFilterBaseData.ADHOCRPTKEY = NullDefault.IntDefault;
				}
				else
				{
					_adhocReportFilterBaseData.SetNotNull("ADHOCRPTKEY");
					_adhocReportFilterBaseData.ADHOCRPTKEY = value;
				}
				
				if (anyChange == true)
				{
					InternalOnPropertyChanged( "ADHOCRPTKEY", _adhocReportFilterBaseData.ADHOCRPTKEY );
				}
			}
		}
		
		/// <summary>
		/// This property will allow developers to get and set the ReportFilterKey of this component collection.
		/// </summary>
		public virtual System.Int32 ReportFilterKey
		{
			get
			{
				return _adhocReportFilterBaseData.ADHOCFILTERKEY;
			}
			set
			{
				bool anyChange = false;
				bool recheckKeys = false;
					
				//
				// Set _adhocReportFilterBaseData.ADHOCFILTERKEY and IsDirty() property for data member
				//
				if (_adhocReportFilterBaseData.ADHOCFILTERKEY != value)
				{
					_adhocReportFilterBaseData.SetDirty("ADHOCFILTERKEY");
					recheckKeys = true;
					IsValid = false;
					IsLoaded = false;
					anyChange = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_adhocReportFilterBaseData.SetNull("ADHOCFILTERKEY");
					_adhocReportFilterBaseData.ADHOCFILTERKEY = NullDefault.IntDefault;
				}
				else
				{
					_adhocReportFilterBaseData.SetNotNull("ADHOCFILTERKEY");
					_adhocReportFilterBaseData.ADHOCFILTERKEY = value;
				}
				
				if (anyChange == true)
				{
					NotifyParent();
				}
		
				if (recheckKeys == true)
				{
					InternalOnPropertyChanged( "ADHOCFILTERKEY", _adhocReportFilterBaseData.ADHOCFILTERKEY );
				}
			}
		}
		#endregion
	
		#region Overrides
			
		/// <summary>
		/// This property is intended for internal use only and returns the system license key that this component is bound to.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return AdhocReportFilterBase.LocalSystemLicense;
			}
		}
		
		/// <summary>
		/// This property is intended for internal use only and provides isolated access the the component's dataobject UnderlyingDataStore.	Do not use this property to access data from the dataobject.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.MethodsOnly)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get { return _adhocReportFilterBaseData; }
		}
		
		/// <summary>
		/// This method retrieves the value that corresponds to the data member specified.
		/// </summary>
		/// <param name="name">The name of the property value to return.</param>
		/// <returns>The corresponding value for this property.</returns>
		override public object GetDataValue(string name)
		{
			object theValue = null;
			
			switch(name.ToUpper())
			{
				case "ADHOCFILTERKEY":
					theValue = _adhocReportFilterBaseData.ADHOCFILTERKEY;
					break;
				case "ADHOCRPTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theValue = _adhocReportFilterBaseData.ADHOCRPTKEY;
					break;
				default:
					theValue = base.GetDataValue(name);
					break;
			}
			      
			return theValue;
		}
		
		/// <summary>
		/// The GetSchemaTable method returns the DataBase schema for this component collection.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return AdhocReportFilterBase.GetSchemaTable(out oTable);
		}
		
		/// <summary>
		/// This method retrieves the schema information for the welririx component.
		/// </summary>
		/// <returns>A Result object that indicates success or failure as well as contains the schema information.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return AdhocReportFilterBase.GetSchemaTable(out oTable);
		}	
		
		/// <summary>
		/// This method sets a value for a corresponding ComponentCollection data member.
		/// </summary>
		/// <param name="name">The name of the I information object to query.</param>
		/// <param name="value">The value that is to be set</param>
		/// <returns>True if the value is successfully set, otherwise false.</returns>
		override public Result SetDataValue(string name,	object value)
		{
			Result result = Result.Success;
			
			switch(name.ToUpper())
			{
				case "ADHOCFILTERKEY":
					if(value is Int32)
					{
						if (_adhocReportFilterBaseData.ADHOCFILTERKEY != (Int32) value)
						{
							_adhocReportFilterBaseData.SetDirty("ADHOCFILTERKEY");
							IsValid = false;
							IsLoaded = false;
							_adhocReportFilterBaseData.ADHOCFILTERKEY = (Int32) value;
							NotifyParent();
							InternalOnPropertyChanged("ADHOCFILTERKEY", _adhocReportFilterBaseData.ADHOCFILTERKEY);
						}
						
						if (Component.IsEmptyValue(value))
						{
							_adhocReportFilterBaseData.SetNull("ADHOCFILTERKEY");
						}
						else
						{
							_adhocReportFilterBaseData.SetNotNull("ADHOCFILTERKEY");
						}
					}
					else
					{
						result = new Result(Welririx.Core.SystemErrors.ERROR_INVALIDVALUE, ResultSeverity.Error, LoadLocalString(SystemErrors.Component_ErrorInvalidValue, name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "ADHOCRPTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is Int32)
					{
						if (_adhocReportFilterBaseData.ADHOCRPTKEY != (Int32) value)
						{
							_adhocReportFilterBaseData.SetDirty("ADHOCRPTKEY");
							_adhocReportFilterBaseData.ADHOCRPTKEY = (Int32) value;
							InternalOnPropertyChanged("ADHOCRPTKEY", _adhocReportFilterBaseData.ADHOCRPTKEY);
						}
						
						if (Component.IsEmptyValue(value))
						{
							_adhocReportFilterBaseData.SetNull("ADHOCRPTKEY");
						}
						else
						{
							_adhocReportFilterBaseData.SetNotNull("ADHOCRPTKEY");
						}
					}
					else
					{
						result = new Result(Welririx.Core.SystemErrors.ERROR_INVALIDVALUE, ResultSeverity.Error, LoadLocalString(SystemErrors.Component_ErrorInvalidValue, name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			      
			return result;
		}
		#endregion		
	
		#region OnDefaultValues
		/// <summary>
		/// This method is called to set the Default Values for every method. Default values are defined in the component markup file.
		/// </summary>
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
	}
}
