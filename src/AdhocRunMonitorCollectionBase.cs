using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Exceptions;
using Welririx.Core.Utilities;
using Welririx.Core.Data;
using Welririx.Core.DataClient;
using Welririx.Core.Security;
using Welririx.Core.Management;
using Welririx.Core.Configuration;
using Welririx.Core.Localization;

using Welririx.Core.Business;
using Welririx.Core.Context;
using Welririx.Core.ContextData;
using Welririx.Core.Attributes;
using Welririx.Core.Data.Paging;
using Welririx.Core.Data.Caching;

namespace Welririx.Core.Reporting
{
	/// <summary>
	///  A generated component collection class used to represent a list of AdhocRunMonitor business objects.
	/// </summary>
    [GeneratedCode("Example Systems - Example Suite Rev 8.4.0.0", "8.4.0.0")]
	public class AdhocRunMonitorCollectionBase : ComponentCollection, IAdhocRunMonitorCollectionBase
	{
		private AdhocRunMonitorBase.AdhocRunMonitorBaseData _adhocRunMonitorBaseData = new AdhocRunMonitorBase.AdhocRunMonitorBaseData();

		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public AdhocRunMonitorCollectionBase() : base() 
		{
			m_sTableName = "ADHOCMONITOR";
			KeyColumns.Add(new DBRef(m_sTableName, "ADHOCMONITORKEY"));
			ParentLinkages.Add(new DBParentLinkage("ADHOCRPTKEY", "ADHOCRPTKEY", "ADHOCRPT"));
			ParentLinkages.Add(new DBParentLinkage("USERID", "USRKEY", "ZACCUSR"));
			SetDefaultValues();
		}

		/// <summary>
		/// Serialization constructor
		/// </summary>
		public AdhocRunMonitorCollectionBase(SerializationInfo info, StreamingContext context) : base (info, context) 
		{
			m_sTableName = "ADHOCMONITOR";
			KeyColumns.Add(new DBRef(m_sTableName, "ADHOCMONITORKEY"));
			ParentLinkages.Add(new DBParentLinkage("ADHOCRPTKEY", "ADHOCRPTKEY", "ADHOCRPT"));
			ParentLinkages.Add(new DBParentLinkage("USERID", "USRKEY", "ZACCUSR"));
			SetDefaultValues();
		}

		#endregion

		#region Database Table Properties
		/// <summary>
		/// Returns the Namespace and ClassName of the child business component used by the collection.
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.Core.Reporting.AdhocRunMonitor"; }
		}

		/// <summary>
		/// Provides access to the backing field for the AdhocReport property.
		///		<para>
		///		The report associated with the
		///		run.	
		///		</para>
		/// </summary> 
		public virtual int AdhocReport
		{
			get 
			{ 
				if (CanAutoLoad("ADHOCRPTKEY")) 
				{
					LoadByKey();
				}

				return _adhocRunMonitorBaseData.ADHOCRPTKEY; 
			}		

			set
			{
				if (CanAutoLoad("ADHOCRPTKEY")) 
				{
					LoadByKey();
				}
				
				bool bDoEvents = false;

				if ( _adhocRunMonitorBaseData.ADHOCRPTKEY != value )
				{
					_adhocRunMonitorBaseData.SetDirty( "ADHOCRPTKEY" );
					bDoEvents = true;
				}

				if( Component.IsEmptyValue( value ) )
				{
					_adhocRunMonitorBaseData.SetNull( "ADHOCRPTKEY" );
					_adhocRunMonitorBaseData.ADHOCRPTKEY = NullDefault.IntDefault;
				}
				else
				{
					_adhocRunMonitorBaseData.SetNotNull( "ADHOCRPTKEY" );
					_adhocRunMonitorBaseData.ADHOCRPTKEY = value;
				}
				if (bDoEvents)
				{
					InternalOnPropertyChanged ("ADHOCRPTKEY", _adhocRunMonitorBaseData.ADHOCRPTKEY);
				}			
			}	
		}
    
		/// <summary>
		/// Provides access to the backing field for the ReportRunMonitorKey property.
		///		<para>
		///	Key	
		///		</para>
		/// </summary> 
		public virtual int ReportRunMonitorKey
		{
			get { return _adhocRunMonitorBaseData.ADHOCMONITORKEY;}		

			set
			{
				bool bDoEvents = false;
				bool bFireSynch = false;

				if ( _adhocRunMonitorBaseData.ADHOCMONITORKEY != value )
				{
					_adhocRunMonitorBaseData.SetDirty( "ADHOCMONITORKEY" );
					bFireSynch = true;
					IsValid = false;
					IsLoaded = false;
					bDoEvents = true;

				}

				if( Component.IsEmptyValue( value ) )
				{
					_adhocRunMonitorBaseData.SetNull( "ADHOCMONITORKEY" );
					_adhocRunMonitorBaseData.ADHOCMONITORKEY = NullDefault.IntDefault;
				}
				else
				{
					_adhocRunMonitorBaseData.SetNotNull( "ADHOCMONITORKEY" );
					_adhocRunMonitorBaseData.ADHOCMONITORKEY = value;
				}
				if (bDoEvents)
				{
					NotifyParent();
				}
				if (bFireSynch)
				{
					InternalOnPropertyChanged ("ADHOCMONITORKEY", _adhocRunMonitorBaseData.ADHOCMONITORKEY);
				}			
			}	
		}
    
		/// <summary>
		/// Provides access to the backing field for the User property.
		///		<para>
		///	The associated user ID.	
		///		</para>
		/// </summary> 
		public virtual int User
		{
			get 
			{ 
				if (CanAutoLoad("USERID")) 
				{
					LoadByKey();
				}

				return _adhocRunMonitorBaseData.USERID; 
			}		

			set
			{
				if (CanAutoLoad("USERID")) 
				{
					LoadByKey();
				}
				
				bool bDoEvents = false;

				if ( _adhocRunMonitorBaseData.USERID != value )
				{
					_adhocRunMonitorBaseData.SetDirty( "USERID" );
					bDoEvents = true;
				}

				if( Component.IsEmptyValue( value ) )
				{
					_adhocRunMonitorBaseData.SetNull( "USERID" );
					_adhocRunMonitorBaseData.USERID = NullDefault.IntDefault;
				}
				else
				{
					_adhocRunMonitorBaseData.SetNotNull( "USERID" );
					_adhocRunMonitorBaseData.USERID = value;
				}
				if (bDoEvents)
				{
					InternalOnPropertyChanged ("USERID", _adhocRunMonitorBaseData.USERID);
				}			
			}	
		}
    
		public override string SystemLicense
		{
			get 
			{
				return "";
			}
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Returns this component's underlying data store. This is useful for advanced
		/// operations only and should generally not be used.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Client)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _adhocRunMonitorBaseData;
			}
		}

		/// <summary>
		/// Provides access to the underlying data store using field names.
		/// </summary>
		/// <param name="name">The Field name.</param>
		/// <returns>The object corresponding to the field.</returns>
		public override object GetDataValue(string name)
		{
			object retval = null;
			switch(name.ToUpper())
			{
				case "ADHOCMONITORKEY":
				{
					retval = _adhocRunMonitorBaseData.ADHOCMONITORKEY;
					break;
				}
				case "ADHOCRPTKEY":
				{
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}

					retval = _adhocRunMonitorBaseData.ADHOCRPTKEY;
					break;
				}
				case "USERID":
				{
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}

					retval = _adhocRunMonitorBaseData.USERID;
					break;
				}
				default:
				{
					retval = base.GetDataValue(name);
					break;
				}
			}	
			return retval;
		}

		/// <summary>
		/// Returns the schema information for this component. This includes the field names,
		/// RelDBTypes, data lengths, etc.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return AdhocRunMonitorBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Returns the schema information for this component. This includes the field names,
		/// RelDBTypes, data lengths, etc.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return AdhocRunMonitorBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
				case "ADHOCMONITORKEY":
				{
					if(value is System.Int32)
					{
						if((System.Int32)value != this._adhocRunMonitorBaseData.ADHOCMONITORKEY)	
						{
							this._adhocRunMonitorBaseData.SetDirty("ADHOCMONITORKEY");
							IsValid = false;
							IsLoaded = false;
							this._adhocRunMonitorBaseData.ADHOCMONITORKEY = (System.Int32)value;
							NotifyParent();
							InternalOnPropertyChanged ("ADHOCMONITORKEY", this._adhocRunMonitorBaseData.ADHOCMONITORKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							this._adhocRunMonitorBaseData.SetNull("ADHOCMONITORKEY");
						}
						else
						{
							this._adhocRunMonitorBaseData.SetNotNull("ADHOCMONITORKEY");
						}
					}
					else
					{
						result = new Result(ResultCode.ColumnSetToInvalidValue, ResultSeverity.Error, LoadLocalString ("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "ADHOCRPTKEY":
				{
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}

					if(value is System.Int32)
					{
						if((System.Int32)value != this._adhocRunMonitorBaseData.ADHOCRPTKEY)	
						{
							this._adhocRunMonitorBaseData.SetDirty("ADHOCRPTKEY");
							this._adhocRunMonitorBaseData.ADHOCRPTKEY = (System.Int32)value;
							InternalOnPropertyChanged ("ADHOCRPTKEY", this._adhocRunMonitorBaseData.ADHOCRPTKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							this._adhocRunMonitorBaseData.SetNull("ADHOCRPTKEY");
						}
						else
						{
							this._adhocRunMonitorBaseData.SetNotNull("ADHOCRPTKEY");
						}
					}
					else
					{
						result = new Result(ResultCode.ColumnSetToInvalidValue, ResultSeverity.Error, LoadLocalString ("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "USERID":
				{
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}

					if(value is System.Int32)
					{
						if((System.Int32)value != this._adhocRunMonitorBaseData.USERID)	
						{
							this._adhocRunMonitorBaseData.SetDirty("USERID");
							this._adhocRunMonitorBaseData.USERID = (System.Int32)value;
							InternalOnPropertyChanged ("USERID", this._adhocRunMonitorBaseData.USERID);
						}
						if(Component.IsEmptyValue(value))
						{
							this._adhocRunMonitorBaseData.SetNull("USERID");
						}
						else
						{
							this._adhocRunMonitorBaseData.SetNotNull("USERID");
						}
					}
					else
					{
						result = new Result(ResultCode.ColumnSetToInvalidValue, ResultSeverity.Error, LoadLocalString ("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				default:
				{
					result = base.SetDataValue(name, value);
					break;
				}
			}
			return result;
		}
		
		public override void SetDefaultValues()
		{
			this._adhocRunMonitorBaseData.ADDBY = NullDefault.StringDefault;
			this._adhocRunMonitorBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._adhocRunMonitorBaseData.ADHOCMONITORKEY = NullDefault.IntDefault;
			this._adhocRunMonitorBaseData.ADHOCRPTKEY = NullDefault.IntDefault;
			this._adhocRunMonitorBaseData.ENDTIME = NullDefault.DateTimeDefault;
			this._adhocRunMonitorBaseData.MODBY = NullDefault.StringDefault;
			this._adhocRunMonitorBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._adhocRunMonitorBaseData.RUNSTATUS = NullDefault.StringDefault;
			this._adhocRunMonitorBaseData.STARTTIME = NullDefault.DateTimeDefault;
			this._adhocRunMonitorBaseData.USERID = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		#endregion
	}

}
