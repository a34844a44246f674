using System;
using Welririx.Core.Business;
using Welririx.Core.Utils;
using Welririx.Core.Data;

namespace Welririx.Core.Reporting
{
    using Welririx.Core.MetaData;
    using System.Runtime.Serialization;

	//Base Implementation
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class	AdhocOutputColCollectionBase : ComponentCollection, IAdhocOutputColCollectionBase
	{
		#region Data
		AdhocOutputColBase.AdhocOutputColBaseData _adhocOutputColBaseData = new AdhocOutputColBase.AdhocOutputColBaseData();
		#endregion
		
		#region Constructors
		public AdhocOutputColCollectionBase() : base()
		{
			m_sTableName = "ADHOCOPCOL";
			KeyColumns.Add(new DBRef(m_sTableName, "ADHOCOPCOLKEY"));
			ParentLinkages.Add(new DBParentLinkage("ADHOCRPTKEY", "ADHOCRPTKEY","ADHOCRPT"));
			SetDefaultValues();
		}
                public AdhocOutputColCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context){m_sTableName = "ADHOCOPCOL";

                    KeyColumns.Add(new DBRef(m_sTableName, "ADHOCOPCOLKEY"));
                    ParentLinkages.Add(new DBParentLinkage("ADHOCRPTKEY", "ADHOCRPTKEY", "ADHOCRPT"));
                SetDefaultValues();
                }
		#endregion


		//component accessor properties
		#region public properties
		
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.Core.Reporting.AdhocOutputCol";
			}
		}

		public virtual int AdhocReport
		{
			get
			{
				if (CanAutoLoad("ADHOCRPTKEY"))
				{
					LoadByKey();
				}

								return	_adhocOutputColBaseData.ADHOCRPTKEY;
			}

			set
			{
				if (CanAutoLoad("ADHOCRPTKEY"))
				{
					LoadByKey();
				}

				
				bool notifyPropertyChanged = false;
				
				if (_adhocOutputColBaseData.ADHOCRPTKEY != value)
				{
					_adhocOutputColBaseData.SetDirty("ADHOCRPTKEY");
					notifyPropertyChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_adhocOutputColBaseData.SetNull("ADHOCRPTKEY");
					_adhocOutputColBaseData.ADHOCRPTKEY = NullDefault.IntDefault;
				}
				else
				{
					_adhocOutputColBaseData.SetNotNull("ADHOCRPTKEY");
										_adhocOutputColBaseData.ADHOCRPTKEY = value;
				}

				if (notifyPropertyChanged)
				{
					InternalOnPropertyChanged("ADHOCRPTKEY", _adhocOutputColBaseData.ADHOCRPTKEY);
				}
			}
		}

		public virtual int ReportOutputColKey
		{
			get
			{
				return	_adhocOutputColBaseData.ADHOCOPCOLKEY;
			}

			set
			{
				bool notifyChildren = false;
				bool notifyPropertyChanged = false;
				
				if (_adhocOutputColBaseData.ADHOCOPCOLKEY != value)
				{
					_adhocOutputColBaseData.SetDirty("ADHOCOPCOLKEY");
					notifyPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					notifyChildren = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_adhocOutputColBaseData.SetNull("ADHOCOPCOLKEY");
					_adhocOutputColBaseData.ADHOCOPCOLKEY = NullDefault.IntDefault;
				}
				else
				{
					_adhocOutputColBaseData.SetNotNull("ADHOCOPCOLKEY");
										_adhocOutputColBaseData.ADHOCOPCOLKEY = value;
				}

				if (notifyChildren)
				{
					NotifyParent();
				}

				if (notifyPropertyChanged)
				{
					InternalOnPropertyChanged("ADHOCOPCOLKEY", _adhocOutputColBaseData.ADHOCOPCOLKEY);
				}
			}
		}
		
		public override string	SystemLicense
		{
			get
			{
				return "";
			}
		}
		
		[Core.Attributes.ClientVisibilityAttribute(Core.Attributes.ClientVisibility.VisibilityLevel.All)]
		public override IComponentData	UnderlyingDataStore
		{
			get
			{
				return _adhocOutputColBaseData;
			}
		}

		#endregion

		//Interface Component Methods
		#region public interface functions

		public override	object	GetDataValue(string name)
		{
			object result = null;

			switch(name.ToUpper())
			{

				case "ADHOCOPCOLKEY":
										result = _adhocOutputColBaseData.ADHOCOPCOLKEY;
				break;

				case "ADHOCRPTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

										result = _adhocOutputColBaseData.ADHOCRPTKEY;
				break;


				default:
					result = base.GetDataValue(name);
					break;
			}

			return result;
		}
		
		public static Result	GetSchemaTable(out	SchemaTable	oTable)
		{
			return AdhocOutputColBase.GetSchemaTable(out oTable);
		}

		protected override Result	GetTheSchemaTable(out	SchemaTable	oTable)
		{
			oTable = null;
			return GetSchemaTable(out oTable);
		}

		public override	Result	SetDataValue(string name, object value)
		{
			Result	result	=	Result.Success;

			switch(name.ToUpper())
			{

				case "ADHOCOPCOLKEY":
										if (value is int)
					{
						if ((int)value != _adhocOutputColBaseData.ADHOCOPCOLKEY)
						{
							_adhocOutputColBaseData.SetDirty("ADHOCOPCOLKEY");
							IsValid = false;
							IsLoaded = false;
							_adhocOutputColBaseData.ADHOCOPCOLKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ADHOCOPCOLKEY", _adhocOutputColBaseData.ADHOCOPCOLKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_adhocOutputColBaseData.SetNull("ADHOCOPCOLKEY");
						}
						else
						{
							_adhocOutputColBaseData.SetNotNull("ADHOCOPCOLKEY");
												}
					}
					else
					{
						result = new Result(
							Welririx.Core.Metamodel.ServerMessageCodes.Component_ErrorInvalidValue,
							ResultSeverity.Error, LoadLocalString(Welririx.Core.Metamodel.Resources.Keys.Component_ErrorInvalidValue, name, "System.Int32", Convert.ToString(value))); // must be System.Int32
					}
					break;
					

				case "ADHOCRPTKEY":
										if (CanAutoLoad(name))
					{
						LoadByKey();
					}

																				
					if (value is int)
					{
						if ((int)value != _adhocOutputColBaseData.ADHOCRPTKEY)
						{
							_adhocOutputColBaseData.SetDirty("ADHOCRPTKEY");
														_adhocOutputColBaseData.ADHOCRPTKEY = (int)value;
							InternalOnPropertyChanged("ADHOCRPTKEY", _adhocOutputColBaseData.ADHOCRPTKEY);

						}
						
						if (Component.IsEmptyValue(value))
						{
							_adhocOutputColBaseData.SetNull("ADHOCRPTKEY");
						}
						else
						{
							_adhocOutputColBaseData.SetNotNull("ADHOCRPTKEY");
													}
					}
					else
					{
						result = new Result(
							Welririx.Core.Metamodel.ServerMessageCodes.Component_ErrorInvalidValue,
							ResultSeverity.Error, LoadLocalString(Welririx.Core.Metamodel.Resources.Keys.Component_ErrorInvalidValue, name, "System.Int32" ,Convert.ToString(value))); // must be System.Int32
					}
					break;
				

				default:
					result = base.SetDataValue(name, value);
					break;
			}

			return result;
		}
		#endregion

		#region Default Values and New Record Stuff
		//Clear out defaults and set any constant defaults
		public override void SetDefaultValues()
		{
			_adhocOutputColBaseData.ADDBY = NullDefault.StringDefault;
			_adhocOutputColBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_adhocOutputColBaseData.ADHOCOPCOLKEY = NullDefault.IntDefault;
			_adhocOutputColBaseData.ADHOCRPTKEY = NullDefault.IntDefault;
			_adhocOutputColBaseData.DISPLAYNAME = NullDefault.StringDefault;
			_adhocOutputColBaseData.DISPLAYORDER = NullDefault.IntDefault;
			_adhocOutputColBaseData.MODBY = NullDefault.StringDefault;
			_adhocOutputColBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_adhocOutputColBaseData.PROPNAME = NullDefault.StringDefault;
			_adhocOutputColBaseData.SORTCOL = 0;
			base.SetDefaultValues();
		}

		#endregion

	}
}
