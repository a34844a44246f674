using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Configuration;


namespace Welririx.Core.Reporting
{
	/// <summary>
	/// <code>AdhocReportFilter</code> class extends the framework class <code>AdhocReportFilterBase</code> to 
	/// include additional functionality for a business logic component.
	/// </summary>
	[Serializable()]
	public class AdhocReportFilter : AdhocReportFilterBase, IAdhocReportFilter
	{
		#region CodeGen Variables
		/// <summary>
		/// Each operation passes its own savepoint name to begin, commit and rollback, so the three
		/// calls must use the same constant.
		/// </summary>
		const string AddSavePoint = "A_1046_4109";
		const string UpdateSavePoint = "U_1046_4109";
		const string DeleteSavePoint = "D_1046_4109";
	
		#endregion
		
		/// <summary>
		/// Gets the filter as display text: the property name, the condition's display text and the property value.
		/// </summary>
		public string FilterAsString
		{
			get
			{
				string displayFilterText = "";
				// A filter with condition NONE is shown as an empty string.
				if(this.Condition != AdhocReportFilterBase.AdhocCondition.NONE)
				{
					string condDesc = "";
					// If no enumeration utility is configured, the condition text is left empty
					// rather than failing.
					EnumerationUtil oConditionUtil = EnumerationsConfig.GetEnumerationUtil(typeof(AdhocCondition));
					if (oConditionUtil != null)
					{						
						condDesc = oConditionUtil.GetDisplayText(this.Condition);
					}
					// A null value is shown as an empty string so the concatenation never prints
					// nothing where a value belongs.
					string propValue = (this.PropertyValue == null) ? "" : this.PropertyValue;
					// The parts are separated by five spaces. For example: Name     Equal To
					// Smith.
					displayFilterText = this.PropertyName + "     " + condDesc + "     " + propValue ;
				}
				return displayFilterText;
			}
		}
		

		/// <summary>
		/// This is the object constructor that is used by derived classes during their construction.
		/// </summary>
		public AdhocReportFilter() : base()
		{
		}
		
		/// <summary>
		/// The constructor used by .NET framework during deserialization.
		/// </summary>
		/// <param name="info">An instance of the SerializationInfo class with information about the serialized object.</param>
		/// <param name="context">A StreamingContext describing the source and context of the serialized stream.</param>
		public AdhocReportFilter(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// This method allows you to add AdhocReportFilter information to the component's underlying persistent storage.
		/// </summary>
		/// <returns>The results of the attempt to add the object to the persistent storage.</returns>
		public override Result Add()
		{
			Result result = Result.Success;

			result = CheckColumnType ();
			// The operator + merges both results, so messages from both checks are reported
			// together. Any failure stops the add before a transaction is opened.
			result = result + ValidatePropertyValue(); 
			// Begin the work of this method if there are no errors
			if(result.IsSuccess == true)
			{
				// Explicitly begin a transaction.
				result = base.BeginTransaction(AddSavePoint);
				if(result.IsSuccess == true)
				{
					try
					{
						result = base.AddInternal();
						if (result.IsSuccess == true)
						{
							result = base.CommitTransaction(AddSavePoint);
						}
						else
						{
							// The rollback result is appended to the failed add result, so both
							// the cause and the rollback outcome reach the caller.
							result = result.Add(base.RollBackTransaction(AddSavePoint));
						}
					}
					// Catch any exceptions that may have been thrown during the component's method call and add an appropriate Result value.
					catch(Exception errException)
					{
						// An exception can occur after the transaction began, so the work is
						// rolled back first. Error 2031 then records the exception.
						result = result.Add(base.RollBackTransaction(AddSavePoint));
						result = result.Add(new Result(2031, ResultSeverity.Error, errException));
					}
				}
			}

			return result;
		}

        /// <summary>
        /// This method allows you to update existing AdhocReportFilter information to the component's underlying persistent storage.
        /// </summary>
        /// <returns>The results of the attempt to update the object to the persistent storage.</returns>
		public override Result Update()
		{
			Result result = Result.Success;

			result = CheckColumnType ();
			// Both check results are merged here. Any failure stops the update before a
			// transaction is opened.
			result = result + ValidatePropertyValue();
			
			// Begin the work of this method if there are no errors
			if(result.IsSuccess == true)
			{
				// Explicitly begin a transaction
				result = base.BeginTransaction(UpdateSavePoint);
				if(result.IsSuccess == true)
				{
					try
					{
						result = base.UpdateInternal();
						if (result.IsSuccess == true)
						{
							result = base.CommitTransaction(UpdateSavePoint);
						}
						else
						{
							result = result.Add(base.RollBackTransaction(UpdateSavePoint));
						}
					}
					// Catch any exceptions that may have been thrown during the component's method call and add an appropriate Result value.
					catch(Exception errException)
					{
						// As in Add, the work is rolled back before error 2032 records the
						// exception.
						result = result.Add(base.RollBackTransaction(UpdateSavePoint));
						result = result.Add(new Result(2032, ResultSeverity.Error, errException));
					}

				}
			}

			return result;
		}
        /// <summary>
        /// This method allows you to delete exiting AdhocReportFilter information from the component's underlying persistent storage.
        /// </summary>
        /// <returns>The results of the attempt to delete the object from the persistent storage.</returns>
		public override Result Delete()
		{
			Result result = Result.Success;

			result = CheckColumnType ();
			result = result + ValidatePropertyValue();

			// Explicitly begin a transaction
			result = base.BeginTransaction(DeleteSavePoint);
			if(result.IsSuccess == true)
			{
				try
				{
					result = base.DeleteInternal();
					if (result.IsSuccess == true)
					{
						result = base.CommitTransaction(DeleteSavePoint);
					}
					else
					{
						result = result.Add(base.RollBackTransaction(DeleteSavePoint));
					}
				}
				// Catch any exceptions that may have been thrown during the component's method call and add an appropriate Result value.
				catch(Exception errException)
				{
					// As in Add, the work is rolled back before error 2033 records the exception.
					result = result.Add(base.RollBackTransaction(DeleteSavePoint));
					result =result.Add(new Result(2033, ResultSeverity.Error, errException));
				}
			}

			return result;
		}

		/// <summary>
		/// This method validates the property value - 
		/// The property value should not be blank if the condition is something other than
		/// IS_NO_VALUES or HAS_VALUES.
		/// </summary>
		/// <returns>The results of the attempt to check if no blank values.</returns>
		public Result ValidatePropertyValue()
		{
			Result result = Result.Success;
			// IS_NO_VALUES and HAS_VALUES compare against no value, so a blank value or any format
			// is accepted for them.
			bool bContainsNoValuesOrHasValues = (this.Condition == AdhocReportFilterBase.AdhocCondition.IS_NO_VALUES) ||
				(this.Condition == AdhocReportFilterBase.AdhocCondition.HAS_VALUES);
			if (string.IsNullOrEmpty(this.PropertyValue) && !bContainsNoValuesOrHasValues)
			{				
				result = new Result(SystemErrors.APP_VALUE_BLANK, ResultSeverity.Warning, " Filter Property Values cannot be blank for conditions other than Has No Values or Has Values ");
			}
			else if (!bContainsNoValuesOrHasValues)
			{
				double propValue = 0;
				DateTime refDate;
				// Types missing from this switch get no format check. The blank check above still
				// applies to them.
				switch (this.ColumnType.Trim().ToUpper())
				{
					case "VARCHAR":
					case "LONGVARCHAR":
					case "LONGVARCHARSRCH":
						break;
					case "SHORT":
					case "CURRENCY":
					case "DECIMAL":
					case "FLOAT8":
					case "INTEGER":
						propValue = 0;
						// Every numeric column type is checked as a double. For example, "1.5"
						// passes for an INTEGER column.
						if (!double.TryParse(this.PropertyValue, out propValue))
						{
							result = new Result(SystemErrors.APP_VALUE_BLANK, ResultSeverity.Warning, "Incorrect Number Value");
						}
						break;
					case "TIMESTAMP":
						// Values that start with "@" skip date parsing, unless they start with
						// "@empid" or "@userkey". Those two prefixes, like any other value, must
						// still parse as a date.
						if (this.PropertyValue.ToLower().StartsWith("@empid") || this.PropertyValue.ToLower().StartsWith("@userkey") || !this.PropertyValue.StartsWith("@"))
						{
							// The date is read with SysConfig.Culture, so day and month order
							// follow the configured culture and not the thread culture.
							if (!DateTime.TryParse(this.PropertyValue, SysConfig.Culture, System.Globalization.DateTimeStyles.None, out refDate))
							{
								result = new Result(SystemErrors.APP_VALUE_BLANK, ResultSeverity.Warning, "Incorrect Date Value");
							}
						}
						break;
				}
			}
			return result;
		}

		/// <summary>
		/// This method validates the selection of the column type when used in Adhoc Report component properties.  
		/// </summary>
		/// <returns>The results of the attempt to check if Condition matches the column type.</returns>
		public Result CheckColumnType()
		{
			Result result = Result.Success;
			// Column types other than those listed pass without a check. Trim and ToUpper let
			// padded or lower-case type names match.
			switch (this.ColumnType.Trim().ToUpper())
			{
				case "VARCHAR":
				case "LONGVARCHAR":
				case "LONGVARCHARSRCH":
					// Text columns reject every condition declared at or after
					// GREATER_THAN_OR_EQUAL_TO, and also NONE. This check depends on the declared
					// order of AdhocCondition.
					if ((this.Condition >= AdhocReportFilterBase.AdhocCondition.GREATER_THAN_OR_EQUAL_TO)||(this.Condition==AdhocReportFilterBase.AdhocCondition.NONE))
					{
						string resultMessage ="Condition for selected column type does not match. Select one of these : \n{0}\n {1}\n {2}\n {3}\n{4}\n{5}\n{6}";
						string strMessage = string.Format(resultMessage, AdhocReportFilterBase.AdhocCondition.EQUAL_TO.ToString(), AdhocReportFilterBase.AdhocCondition.NOT_EQUAL_TO.ToString(),
							AdhocReportFilterBase.AdhocCondition.CONTAINS.ToString(), AdhocReportFilterBase.AdhocCondition.DOESNT_CONTAINS.ToString(),
							AdhocReportFilterBase.AdhocCondition.IS_NO_VALUES.ToString(),AdhocReportFilterBase.AdhocCondition.HAS_VALUES.ToString(),
							AdhocReportFilterBase.AdhocCondition.WILDCARDMATCH.ToString());
						result = new Result(-1, ResultSeverity.Warning, strMessage);
					}
					break;
				case "SHORT":
				case "CURRENCY":
				case "DECIMAL":
				case "FLOAT8":
				case "INTEGER":
				case "TIMESTAMP":
					// Numeric and date columns reject every condition from CONTAINS through
					// NOT_EQUAL_TO in the declared order of AdhocCondition, and also NONE.
					// Reordering that enumeration changes which conditions pass here.
					if ((this.Condition >= AdhocReportFilterBase.AdhocCondition.CONTAINS && this.Condition <= AdhocReportFilterBase.AdhocCondition.NOT_EQUAL_TO) ||
						(this.Condition== AdhocReportFilterBase.AdhocCondition.NONE ))
					{
						string resultMessage2 = "Condition for selected column type does not match. Select one of these : \n{0}\n {1}\n {2}\n {3}\n {4}\n {5}\n {6}\n {7}";
						string strMessage2 = string.Format(resultMessage2, AdhocReportFilterBase.AdhocCondition.EQUAL_TO.ToString(), AdhocReportFilterBase.AdhocCondition.GREATER_THAN_OR_EQUAL_TO.ToString(), 
							AdhocReportFilterBase.AdhocCondition.LESS_THAN_OR_EQUAL_TO.ToString(), AdhocReportFilterBase.AdhocCondition.GREATER_THAN.ToString(),
							AdhocReportFilterBase.AdhocCondition.LESS_THAN.ToString(), AdhocReportFilterBase.AdhocCondition.IS_NO_VALUES.ToString(),
							AdhocReportFilterBase.AdhocCondition.HAS_VALUES.ToString(),AdhocReportFilterBase.AdhocCondition.WILDCARDMATCH.ToString());

						result = new Result(-1, ResultSeverity.Warning, strMessage2);
					}
					break;
			}
			return result;
		}
	}
}
