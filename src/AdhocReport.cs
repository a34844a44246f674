/*
 * Runs and saves a user-defined ad hoc report over one business table. Report columns become
 * select and order-by operatives, and report filters become a where clause. To build the where
 * clause, filters whose value starts with "@" are first expanded into concrete values or date
 * ranges, then turned into a token stream that a WhereParser subclass parses. RunReport validates
 * the report and then queries the data source; SaveReportInternal generates the SQL, adds or
 * updates the report and deletes the given components, all inside one transaction. The fields set
 * by RunReport's date overload are read later by DecodeAdhocValue, so that overload must run
 * before the query is built.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Resources;
using AdhocCondition = Welririx.Core.Reporting.AdhocReportFilterBase.AdhocCondition;

namespace Welririx.Core.Reporting
{

	/// <summary>
	/// Provides an ad hoc reporting capability.
	/// </summary>
	[Serializable]
	public class AdhocReport : AdhocReportBase
	{
		/// <summary>
		/// Set only by RunReport's date overload. While true, DecodeAdhocValue replaces the filter
		/// whose ReportFilterKey equals _filterKey with the _dateFrom/_dateTo range. Nothing in
		/// this class clears it, so later runs on the same instance keep the override.
		/// </summary>
		private bool _dateOverride = false;
		
		#region savepoint consts
		/// <summary>
		/// Savepoint names for Add, Update and Delete. Each name is passed unchanged to the
		/// matching BeginTransaction, CommitTransaction and RollBackTransaction calls.
		/// </summary>
		private const string AddSavePoint = "A_1046_4107";
        private const string UpdateSavePoint = "U_1046_4107";
        private const string DeleteSavePoint = "D_1046_4107";
		#endregion

		#region ShortMoniker
		/// <summary>
		/// Gets or sets a Short Moniker value
		/// </summary>
		public string ShortMoniker {
			// Derived on every read from TableMoniker through Moniker.GetCompName.
			get {
				return Moniker.GetCompName(TableMoniker);
			}
			set {
				//no-op
			}
		}
		#endregion

		#region ProdFamily
		/// <summary>
		/// Gets the product family of the table the report is based on
		/// </summary>
		private string ProdFamily 
		{
			get 
			{
				// Builds a new component for TableMoniker on each read. Callers that need the
				// value more than once read it into a local first, as RunReport and
				// GetSelectAndOrderByIDOps do.
				Component component = ServerApplication.NewComponent(this.TableMoniker, UserInfo) as Component;

				return component.TablesProductFamily;
			}
		}
		#endregion
       
		//for overriding date fields
		private DateTime _dateFrom = NullDefault.DateTimeDefault;
		/// <summary>
		/// With _dateFrom, holds the inclusive range that replaces the overridden filter. Both stay
		/// at the null default until RunReport's date overload sets them.
		/// </summary>
		private DateTime _dateTo = NullDefault.DateTimeDefault;
		/// <summary>
		/// Defaults to 1. The date overload only stores keys above 1, so a filter with key 1 is
		/// never overridden.
		/// </summary>
		private int _filterKey = 1;

		#region Constructor
		/// <summary>
		///  Initializes a new instance of the <see cref="AdhocReport"/> class.
		/// </summary>
		public AdhocReport() { }
		#endregion
		#region Constructor
		/// <summary>
		///  Initializes a new instance of the <see cref="AdhocReport"/> class
		///  with ISerializable support (for server side only)
		/// </summary>
		public AdhocReport(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
       }
		#endregion

		/// <summary>
		/// Gets the data associated with the table the report is based on
		/// </summary>
		/// <returns>The associated data</returns>
		public object AssociatedData()
		{
			object data = null;	
			// The data comes back through the out parameter. A failed result is raised as a plain
			// Exception carrying the result's description, which RunReport's general catch turns
			// into an error result.
			Result result = ServerApplication.GetMonikerAssociatedData(out data, this.TableMoniker, Association.Associate);

            if (!result.IsSuccess)
                throw new Exception(result.Description);
            
            return data;

		}

		#region RunReport
		/// <summary>
		/// Records a date override for the filter with key filterKey and then runs the report.
		/// Example: with filterKey 3, a blank dateFrom and a set dateTo, filter 3 becomes a range
		/// from a fixed earliest date up to the end of dateTo's day. The shape of that range
		/// depends on the filter's condition, as AdjustFilterForAdhocValue handles it.
		/// </summary>
		public Result RunReport(DateTime dateFrom, DateTime dateTo, int filterKey,	out Welririx.Core.Data.Paging.DataSetPager dsResult)
		{
           	Result result = Result.Success;
			if (filterKey > 1)
			{
				_dateOverride =true;
				_filterKey = filterKey;
				_dateFrom = dateFrom;
				_dateTo = dateTo;
				// A blank bound leaves that side open. The start falls back to a fixed earliest
				// date parsed from a literal, and the end falls back to DateTime.MaxValue.
				if (dateFrom == NullDefault.DateTimeDefault)
					_dateFrom = DateTime.Parse("1/1/1753 12:00:00 AM");
				if (dateTo == NullDefault.DateTimeDefault)
					_dateTo = DateTime.MaxValue;
			}
			// The override fields are only read during this call, inside DecodeAdhocValue reached
			// through GetWhereIDOps.
			result += RunReport(out dsResult);
			return result;
		}
		/// <summary>
		/// Validates the report, builds the select, where and order-by operatives and runs the
		/// search, handing back a pager in dsResult and storing the generated SQL in ReportQuery.
		/// Exceptions never leave this method: ResultException adds its own result, and any other
		/// exception becomes an Error result. dsResult stays null whenever the search is not
		/// reached.
		/// </summary>
		public Result RunReport(out Welririx.Core.Data.Paging.DataSetPager dsResult)
		{
			Result 				result		= Result.Success;
            dsResult = null;
			string query="";
			
			bool keyColumnSelected = false;
			bool idColumnSelected = false;
			try
			{  
				// Validation collects every problem it finds. If any is not a success, no query is
				// built and the collected result is returned.
				result = ValidateReportRun();
				//Step 1:    Select Query Generation
				if(result.IsSuccess)
				{
					DBOperativeCollection ops					= new DBOperativeCollection();
					DBOperativeCollection  whereOps			= new DBOperativeCollection();
					DBOperativeCollection opsOrderBy		= new DBOperativeCollection();

					// Both flags are read before the loop, so the key-column insertion below
					// depends only on what the user selected.
					keyColumnSelected = ReportColumns.KeyColumnSelected();
					idColumnSelected = ReportColumns.IdColumnSelected();
					// The following two properties are for certain join pattern - like bl_id type of join pattern
					IDOperativeByCommonID idByCommonID;
					string pf = this.ProdFamily;
					// Unlike GetSelectAndOrderByIDOps, empty select and order-by collections are
					// kept here rather than set to null.
					ops.IsDistinctSelection = this.OnlyDistinct;
					if(result.IsSuccess)
					{
						foreach (IAdhocOutputCol adhocOutputColumn in ReportColumns)
						{
							idByCommonID = new IDOperativeByCommonID(pf,adhocOutputColumn.PropertyName);

							ops.Add(idByCommonID);
							// Every output column is selected, but only columns with a sort order
							// also go into the order-by list, in column order.
							if(adhocOutputColumn.IsSortColumn != SortOrder.NoSort)
							{
                                opsOrderBy.Add(new IDOperativeByCommonID(pf, adhocOutputColumn.PropertyName, this.GetSortOrderDirection(adhocOutputColumn.IsSortColumn)));
							}
						}
						// For tables with associated data, an id column selected without the key
						// column gets the key column added as the first select column. If the id
						// column is not selected, or the key column already is, nothing changes.
						if(this.AssociatedData()!= null)
						{
							if(idColumnSelected && !keyColumnSelected)
							{
								ops.Insert(0,new IDOperativeByCommonID(pf,ReportColumns.KeyColumn));
							}
						}
						// Expanding "@" values and parsing TIMESTAMP values can throw. Such
						// exceptions are caught below as Error results.
						result = GetWhereIDOps(out whereOps);
						
						if(result.IsSuccess)
						{
							// A distinct query with no sort column is rejected by throwing, which
							// the ResultException catch turns into a Critical result.
							if (this.OnlyDistinct)
							{
								if (opsOrderBy == null || opsOrderBy.Count == 0)
								{
									throw new ResultException(new Result(0, Welririx.Core.ResultSeverity.Critical, "At least one default sort order is required for distinct queries"));
								}

							}
							// The first two arguments are passed as null. The generated SQL text
							// comes back in query and is stored even when the search result is not
							// a success.
							result = DataSource.GetSearchResults(out dsResult, out query, null, null, ops, whereOps, opsOrderBy, this.UserInfo.GetProvider());
							this.ReportQuery = query;
						}

					}	
						
                }//if (result.IsSuccess)
			}
			catch(ResultException ex)
			{
				// Adds to the result rather than replacing it, so earlier messages are kept.
				result += ex.Result;
			}
			catch(Exception ex) 
			{ 
				result += new Result(0, ResultSeverity.Error, ex); 
			}
			return result;
		}

		#endregion


        /// <summary>
        /// Validates that all groups have closing parentheses and that all values
        /// that require quotes have single quotes.
        /// </summary>
        /// <returns>Result.Success if there is no errors</returns>
        public Result ValidateQuery()
        {
            // A throwaway instance variable to avoid header conflicts
            IAdhocReport report = this;

            Result result = Result.Success;
            int testValue = 0;

            // Each filter adds all four of its groupings before the check, so a filter that opens
            // and closes its own parentheses nets to 0. Example: filter 1 with Grouping1 =
            // OpenedParenthesesFirst gives 1, filter 2 with Grouping3 = ClosedParenthesisFirst
            // brings it back to 0, and the report is valid.
            foreach ( IAdhocReportFilter filter in report.ReportFilters )
            {
                // Convert the grouping to numerical values with "(" as +1 and ")" as -1.
                // The running sum shouldn't go below 0 at any point otherwise there are
                // more closing parentheses that opening parentheses.
                testValue += ConvertGroupingToInt(filter.Grouping1) +
                    ConvertGroupingToInt(filter.Grouping2) +
                    ConvertGroupingToInt(filter.Grouping3) +
                    ConvertGroupingToInt(filter.Grouping4);

                // Fails as soon as the running count drops below zero, without checking the
                // remaining filters.
                if ( testValue < 0 )
                {
                    return new Result(-1, ResultSeverity.Critical,
                        "The groupings are not balanced, number of right parentheses " +
                        "exceed number of left parentheses");
                }



               

            }

            // A positive total after all filters means some parentheses were never closed.
            if ( testValue != 0 )
            {
                return new Result(-1, ResultSeverity.Critical,
                    "The number of left parentheses doesn't equal to the number of " +
                    "right parentheses");
            }

            return result;
        }


        /// <summary>
        /// Saves the internal report
        /// </summary>
        /// <returns>The result of the save</returns>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.
                                                 VisibilityLevel.None)]
		public Result SaveReportInternal( IList<IComponent> deletedComp )
        {

            // Internal save should do everything under a transaction,
            // and revert back if any of the commands in the transaction fails.
            Result result = BeginTransaction( "AddAdhocReport" );

            //Hold Query
            if ( result.IsSuccess )
            {
                // Set before the save so that Add or Update below run with recursive collection
                // processing.
                this.ProcessCollectionsRecursively = true;

                DBOperativeCollection selectOps, whereOps, orderByOps;
                string rsQuery = "";

                // Get Operatives from Select, Where, Order By and IDOperatives. A value that can't
                // be read (a date filter's text) throws; it fails the save like any other failure.
                try
                {
                    // The SQL is generated from the same operatives a run would use, including
                    // expanded "@" values. Dates such as "@today" are therefore fixed at save time
                    // in the stored ReportQuery.
                    result = GetAllOperatives( out selectOps, out whereOps, out orderByOps );

                    if ( result.IsSuccess )
                        result = ServerApplication.GenerateSQL( UserInfo.UsersDefaultProvider, selectOps, whereOps, orderByOps, ref rsQuery );
                }
                catch ( Exception exc )
                {
                    result = new Result( 0, ResultSeverity.Error, exc );
                }

                // An empty generated query leaves the existing ReportQuery unchanged.
                if ( result.IsSuccess && !string.IsNullOrEmpty( rsQuery ) )
                    ReportQuery = rsQuery;


                User = this.UserInfo;

                // A ReportKey above 1 is treated as an existing report to update. Otherwise the
                // report is added. A failure to build the query is kept, and nothing is saved.
                if ( result.IsSuccess && this.ReportKey > 1 )
                    result = this.Update();
                else if ( result.IsSuccess )
                    result = this.Add();

                //Remove Associated Data
                if (deletedComp != null && deletedComp.Count > 0)
                {
                    // Runs whenever the outer transaction began, even if the query build or the
                    // save failed. Each component's result is added to the overall result, so any
                    // failed delete causes the rollback below.
                    foreach (IComponent comp in deletedComp)
                    {
                        result  += comp.Delete();                        
                    }
                }
            }


            // Add and Update open their own savepoints inside this transaction. Here the whole
            // outer transaction is rolled back or committed.
            if ( !result.IsSuccess )
            {
                result += RollBackTransaction( "AddAdhocReport" );
            }
            else
            {
                // On success the commit's result replaces the accumulated result rather than being
                // added to it.
                result = CommitTransaction( "AddAdhocReport" );
            }

            return result;
        }


		/// <summary>
		/// Gathers every failure into one result instead of stopping early. It checks that a table
		/// is chosen, that at least one filter and at least one output column exist, that the
		/// filters' conditions and values are set, and that the parentheses balance.
		/// </summary>
		public Result ValidateReportRun()
		{
				Result result	= Result.Success;
				
				IAdhocReport adhocReport = this;
				if (string.IsNullOrEmpty(adhocReport.TableMoniker))
				{
					result +=  new Result(-1,ResultSeverity.Critical," The report needs to be based on a business object. Choose one to run the report.");
				}

				// At least one filter is required, so a report with no where clause is rejected.
				if (adhocReport.ReportFilters.Count < 1)
				{
					result +=  new Result(-1,ResultSeverity.Critical," The report has no filter criteria.  Specify at least one criteria for the report to run. ");
				}

				if (adhocReport.ReportColumns.Count < 1)
				{
					result +=  new Result(-1,ResultSeverity.Critical," The report has no output columns.  Specify at least one output column for the report to run. ");
				}


				// Only the first bad filter is reported, because each failing case breaks out of
				// the loop.
				foreach (IAdhocReportFilter adhocReportFilter in adhocReport.ReportFilters)
				{
					if(adhocReportFilter.Condition == AdhocCondition.BlankNone)
					{
						result +=  new Result(-1,ResultSeverity.Critical," Cannot run report with blank/none filter condition. Select one to run the report. ");
						// BlankNone means no condition was chosen. Such a filter also fails
						// GetComparisonOperator's mapping, where it would fall back to Like.
						break;
					}
					else if (string.IsNullOrEmpty(adhocReportFilter.PropertyValue)
                        && adhocReportFilter.Condition != AdhocCondition.HasNoValues && adhocReportFilter.Condition != AdhocCondition.HasValues)
                    {
						result += new Result(-1, ResultSeverity.Critical, " Filter Property Values cannot be blank for conditions other than Has No Values or Has Values ");
						break;
					}
				}

                // Parenthesis balance is always checked, even when earlier checks already failed.
                result += ValidateQuery();
               

				return result;
		}

		#region Private Methods
		/// <summary>
		/// Convert the left or right grouping to integer values/
		/// For the purposes of validation only
		/// </summary>
		/// <param name="grouping">The grouping to be converted</param>
		/// <returns>The converted grouping value</returns>
		private int ConvertGroupingToInt(object grouping)
		{
			// The grouping arrives as object because a filter's first two groupings are
			// LeftGrouping values and its last two are RightGrouping values. Any other type, or
			// null, counts as 0.
			if(grouping is LeftGrouping)	
			{
				switch(((LeftGrouping)grouping))
				{
					case LeftGrouping.OpenedParenthesesFirst:
						return 1;
					case 	LeftGrouping.OpenedParenthesesSecond:
						return 2;
					case 	LeftGrouping.OpenedParenthesesThird:
						return 3;
					case 	LeftGrouping.OpenedParenthesesFourth:
						return 4;
					case 	LeftGrouping.NoOpenedParentheses:
						return 0;
					default:
						return 0;
				}
			}
			else if(grouping is RightGrouping)
			{
				// Closing levels are negative, so a sum of 0 means the parentheses are balanced.
				// Example: ClosedParenthesisThird gives -3 and cancels one OpenedParenthesesThird.
				switch(((RightGrouping)grouping))
				{
					case 	RightGrouping.ClosedParenthesisFirst:
						return -1;
					case 	RightGrouping.ClosedParenthesisSecond:
						return -2;
					case 	RightGrouping.ClosedParenthesisThird:
						return -3;
					case 	RightGrouping.ClosedParenthesisFourth:
						return -4;
					case 	RightGrouping.NoClosedParentheses:
						return 0;
					default:
						return 0;
				}
			}
			else
			{
				return 0;
			}
				
		}
		#region AllOperatives

		/// <summary>
		/// Used by SaveReportInternal. The where clause is built even if the select step fails, and
		/// both results are combined.
		/// </summary>
		public Result GetAllOperatives(out DBOperativeCollection opSelect, out DBOperativeCollection opWhere, out DBOperativeCollection opOrderBy)
		{
			// Select and Order By Clauses
			Result result = GetSelectAndOrderByIDOps(out opSelect, out opOrderBy);

			// Where Clause
			result += GetWhereIDOps(out opWhere);
			
			//Distinct Flag
			if(opSelect != null)
			{
				// The distinct flag is only set when there is at least one select column, because
				// empty collections come back as null.
				opSelect.IsDistinctSelection = this.OnlyDistinct;
			}

			return result;
		}

		#endregion

		#region GetSelectAndOrderByIDOps
		/// <summary>
		/// Builds one select operative per output column and an order-by operative for each sorted
		/// column. Empty collections are returned as null rather than empty, so callers must check
		/// for null.
		/// </summary>
		private Result GetSelectAndOrderByIDOps(out DBOperativeCollection opSelect, out DBOperativeCollection opOrderBy)
		{
			Result					result				= Result.Success;
			opSelect											= new DBOperativeCollection();
			opOrderBy											= new DBOperativeCollection(); 


			string pf = this.ProdFamily;

			foreach(IAdhocOutputCol adhocOutputColumn in ReportColumns)
			{
				opSelect.Add(new IDOperativeByCommonID(pf,adhocOutputColumn.PropertyName));

				if(adhocOutputColumn.IsSortColumn != SortOrder.NoSort)
				{
                    opOrderBy.Add(new IDOperativeByCommonID(pf, adhocOutputColumn.PropertyName, this.GetSortOrderDirection(adhocOutputColumn.IsSortColumn)));
				}

			}

			if(opOrderBy.Count == 0)
			{
				opOrderBy = null;
			}

			if(opSelect.Count == 0)
			{
				opSelect = null;
			}
			return result;
		}
		#endregion

		#region GetWhereIDOps
		/// <summary>
		/// Expands the filters with DecodeAdhocValue and turns them into a flat token stream for
		/// AdhocParser. For each filter, in order, it adds Grouping1 and Grouping2 as "(" tokens,
		/// then the property name, the operator and the value, then Grouping3 and Grouping4 as ")"
		/// tokens, and then a connective unless it is the last filter. The whole where clause
		/// parses into one operative, so the collection always holds exactly one item.
		/// </summary>
		private Result GetWhereIDOps(out DBOperativeCollection collection)
		{
			Result					result				= Result.Success;
			collection											= new DBOperativeCollection();
			List<IAdhocReportFilter>		reportFilters = null;

			AdhocReport.AdhocParser adhocParser = new AdhocParser();
			// tokenTypes and tokens are parallel lists, and the same index describes one token.
			// Every addition must go to both lists to keep them aligned.
			List<Welririx.Core.Data.WhereParser.TokenType> tokenTypes = new List<Welririx.Core.Data.WhereParser.TokenType>();
			List<object> tokens = new List<object>();

			IAdhocReportFilter adhocReportFilter = null;
			// May hold more filters than ReportFilters, because date values expand into two
			// filters, or fewer, because unknown "@" values are dropped.
			reportFilters = DecodeAdhocValue();
			int i;
			for (i = 0; i < reportFilters.Count; i++)
			{
				adhocReportFilter = reportFilters[i];
				GetGroupingForParser(adhocReportFilter.Grouping1,	tokenTypes, tokens);
				
				GetGroupingForParser(adhocReportFilter.Grouping2,	tokenTypes, tokens);
				tokenTypes.Add(Welririx.Core.Data.WhereParser.TokenType.Identifier);
				tokens.Add(adhocReportFilter.PropertyName);
				tokenTypes.Add(Welririx.Core.Data.WhereParser.TokenType.ComparisonOperator);
				// Conditions are mapped to the data layer's operators. HasValues and HasNoValues
				// become IsNotNull and IsNull, and still add a value token after them.
				tokens.Add(GetComparisonOperator(adhocReportFilter.Condition));
				tokenTypes.Add(Welririx.Core.Data.WhereParser.TokenType.Literal);
				//For Timestamp conditions, we will need to adjust its value based on today, ytd,etc.
				if (adhocReportFilter.ColumnType == "TIMESTAMP" && !string.IsNullOrEmpty(adhocReportFilter.PropertyValue))
				{
					// TIMESTAMP values, including the date strings written by
					// AdjustFilterForAdhocValue, are parsed back to DateTime with the current
					// culture. Text that does not parse throws out of this method.
					tokens.Add(DateTime.Parse(adhocReportFilter.PropertyValue));
                }

				else tokens.Add(adhocReportFilter.PropertyValue);
				GetGroupingForParser(adhocReportFilter.Grouping3,	tokenTypes, tokens);
				GetGroupingForParser(adhocReportFilter.Grouping4,	tokenTypes, tokens);

				// A filter's concatenator joins it to the next filter, so the last filter's
				// concatenator is ignored.
				if (i != reportFilters.Count - 1)
				{
					// NotDesignated is treated as AND. A concatenator that is neither AND, OR nor
					// NotDesignated adds no connective token.
					if (adhocReportFilter.Concatinator == Concatinator.AND 
						|| adhocReportFilter.Concatinator == Concatinator.NotDesignated)
					{
						tokenTypes.Add(Welririx.Core.Data.WhereParser.TokenType.LogicAnd);
						// Connective tokens carry no value, only their type.
						tokens.Add(null);
					}
					else if (adhocReportFilter.Concatinator == Concatinator.OR)
					{
						tokenTypes.Add(Welririx.Core.Data.WhereParser.TokenType.LogicOr);
						tokens.Add(null);
					}
				} 
			}

			Component newComponent = ServerApplication.NewComponent(this.TableMoniker, this.UserInfo) as Component;

			// The parser also takes the table's product family and component name from a freshly
			// created component for TableMoniker.
			collection.Add(adhocParser.Parse(tokenTypes, tokens, newComponent.TablesProductFamily, newComponent.ComponentName));
			return result;
		}
		#endregion
		#region DecodeAdhocValue
		/// <summary>
		/// Returns the filters to use for the where clause, in their original order. A filter
		/// matching an active date override becomes a date range. A value starting with "@" is
		/// replaced by copies holding the current user's data or a date range built from the
		/// current time. Any other filter is passed through as the same object, not a copy.
		/// </summary>
		private  List<IAdhocReportFilter> DecodeAdhocValue()
		{
			List<IAdhocReportFilter> returnFilters = new List<IAdhocReportFilter>();
			// Day of the month, used to step back to the first of the month. Example: on the 15th,
			// AddDays(-15 + 1) lands on the 1st.
			int currentDay = DateTime.Now.Day;
			DateTime initValue;
			DateTime endValue;
			IAdhocReportFilter copyFilter = null;

			foreach (IAdhocReportFilter currentFilter in ReportFilters)
			{
				// The override is checked before the "@" handling, so the overridden filter uses
				// the given range whatever its stored value.
				if (this._dateOverride && this._filterKey ==  currentFilter.ReportFilterKey)
				{
					this.AdjustFilterForAdhocValue(currentFilter, returnFilters, this._dateFrom, 
						this._dateTo);
				}
				else
				{
					// The match below is case-insensitive. A value that starts with "@" but is not
					// listed goes to the default case and is dropped from the returned list.
					if(currentFilter.PropertyValue.StartsWith("@"))
					{
						switch (currentFilter.PropertyValue.ToLower())
						{
							// The copy keeps the filter's groupings, condition and concatenator
							// but takes the current user's employee id as its value. The original
							// filter is left unchanged.
							case "@empid":
								copyFilter = new AdhocReportFilter();
								this.CopyFilterValues(currentFilter, copyFilter);
								copyFilter.PropertyValue = this.UserInfo.Employee.EmployeeID;
								returnFilters.Add(copyFilter);
								break;
							case "@userkey":
								copyFilter = new AdhocReportFilter();
								this.CopyFilterValues(currentFilter, copyFilter);
								copyFilter.PropertyValue = this.UserInfo.UserKey.ToString();
								returnFilters.Add(copyFilter);
								break;
							// Rolling windows count back or forward from the current moment.
							// AdjustFilterForAdhocValue then widens them to whole days.
							case "@last30days":
								this.AdjustFilterForAdhocValue(currentFilter,
									returnFilters, 
									DateTime.Now.AddDays(-30), 
									DateTime.Now);
								break;
                            case "@last60days":
                                this.AdjustFilterForAdhocValue(currentFilter,
                                    returnFilters,
                                    DateTime.Now.AddDays(-60),
                                    DateTime.Now);
                                break;
                            case "@last90days":
                                this.AdjustFilterForAdhocValue(currentFilter,
                                    returnFilters,
                                    DateTime.Now.AddDays(-90),
                                    DateTime.Now);
                                break;
							case "@lastmonth":
								// Example: on the 15th, initValue is the 1st of this month moved
								// back one month, and endValue is the day before the 1st of this
								// month, which is the last day of last month.
								initValue = DateTime.Now.AddDays(-currentDay + 1).AddMonths(-1);
								endValue =  DateTime.Now.AddDays(-currentDay);
								this.AdjustFilterForAdhocValue(currentFilter,
									returnFilters, 
									initValue, 
									endValue);
								break;
                            case "@next30days":
                                this.AdjustFilterForAdhocValue(currentFilter,                                    
                                    returnFilters,
                                    DateTime.Now,
                                    DateTime.Now.AddDays(30));
                                break;
                            case "@next60days":
                                this.AdjustFilterForAdhocValue(currentFilter,
                                    returnFilters,
                                    DateTime.Now,
                                    DateTime.Now.AddDays(60));
                                break;
                            case "@next90days":
                                this.AdjustFilterForAdhocValue(currentFilter,
                                    returnFilters,
                                    DateTime.Now,
                                    DateTime.Now.AddDays(90));
                                break;
							case "@lastweek":
								// DayOfWeek counts from Sunday = 0. Example: on a Wednesday (3),
								// this steps back 10 days to the Sunday of last week, and endValue
								// is the Saturday after it.
								initValue = DateTime.Now.AddDays(-7 - Convert.ToInt32(DateTime.Now.DayOfWeek)); 
								endValue = initValue.AddDays(6);
								this.AdjustFilterForAdhocValue(currentFilter,
									returnFilters, initValue, endValue);
								break;
							case "@nextweek":								
								// Example: on a Wednesday (3), this steps forward 4 days to next
								// Sunday, and the range runs through the following Saturday.
								initValue = DateTime.Now.AddDays(7- Convert.ToInt32(DateTime.Now.DayOfWeek));
								endValue = initValue.AddDays(6);
								this.AdjustFilterForAdhocValue(currentFilter,
									returnFilters, 
									initValue, endValue);
								break;
							case "@thisweek":
								//set time back to midnight too
								initValue = DateTime.Now.AddDays(-Convert.ToInt32(DateTime.Now.DayOfWeek));
								endValue = initValue.AddDays(6);
								this.AdjustFilterForAdhocValue(currentFilter,
									returnFilters, 
									initValue, endValue);
								break;
							case "@nextmonth":
								// Moves to the 1st of this month and then one month ahead.
								// endValue is the day before the 1st of the month after that.
								initValue = DateTime.Now.AddDays(-currentDay + 1).AddMonths(1);
								endValue =  initValue.AddMonths(1).AddDays(-1);
								this.AdjustFilterForAdhocValue(currentFilter,
									returnFilters, 
									initValue, endValue);
								break;
							case "@thismonth":
								initValue = DateTime.Now.AddDays(-currentDay + 1);
								endValue = initValue.AddMonths(1).AddDays(-1);
								this.AdjustFilterForAdhocValue(currentFilter,
									returnFilters, 
									initValue, endValue);
								break;
							case "@lastyear":
								// DayOfYear counts from 1, so this lands on the first day of this
								// year before moving back a year. The end is the day before the
								// first day of the following year.
								initValue = DateTime.Now.AddDays(-DateTime.Now.DayOfYear + 1).AddYears(-1);
								endValue =  initValue.AddYears(1).AddDays(-1);
								this.AdjustFilterForAdhocValue(currentFilter,
									returnFilters, 
									initValue, endValue);
								break;
							case "@nextyear":
								initValue = DateTime.Now.AddDays(-DateTime.Now.DayOfYear + 1).AddYears(1);
								endValue =  initValue.AddYears(1).AddDays(-1);
								this.AdjustFilterForAdhocValue(currentFilter,
									returnFilters, 
									initValue, endValue);
								break;
							case "@thisyear":
								// set time back to midnight too
								initValue = DateTime.Now.AddDays(-DateTime.Now.DayOfYear + 1);
								endValue = initValue.AddYears(1).AddDays(-1);
								this.AdjustFilterForAdhocValue(currentFilter,
									returnFilters, 
									initValue, endValue);
								break;
							case "@today":
								// Both ends are now, widened to the whole of today by
								// AdjustFilterForAdhocValue.
								initValue = DateTime.Now;
								endValue =  DateTime.Now;
								this.AdjustFilterForAdhocValue(currentFilter,
									returnFilters, 
									initValue, endValue);
								break;
							case "@ytd":
								// set time back to midnight too
								initValue = DateTime.Now.AddDays(-DateTime.Now.DayOfYear + 1);
								endValue =  DateTime.Now;
								this.AdjustFilterForAdhocValue(currentFilter,
									returnFilters, 
									initValue, endValue);
								break;
							default:
								break;
						}
					}
					else
					{
						// Filters without an "@" value are added as the same object, so changes to
						// entries in the returned list reach ReportFilters.
						returnFilters.Add(currentFilter);
					}
					
				}

			}
			return returnFilters;
		}

		private void AdjustFilterForAdhocValue(IAdhocReportFilter filter, List<IAdhocReportFilter> listFilter,
			DateTime initValue, DateTime endValue)
		{
			if (filter != null)
			{
				// The lines below zero only the hours, minutes and seconds. Milliseconds are kept,
				// which is why the start falls within the first second and the end within the last
				// second of its day.
				IAdhocReportFilter copyFilter;
				//Make sure the initialization time is between 00:00:00 to 00:00:01
				initValue = initValue.AddHours(-initValue.Hour).AddMinutes(-initValue.Minute).AddSeconds(-initValue.Second);
				//Make sure the end time is between 23:59:59 and 23:59:59
				endValue = endValue.AddHours(23 - endValue.Hour).AddMinutes(59 - endValue.Minute).AddSeconds(59-endValue.Second);
				copyFilter = new AdhocReportFilter();
				copyFilter.ColumnType = "TIMESTAMP";

				// One-sided conditions need only one bound. GreaterThan and LessThanOrEquals use
				// the end of the range, and LessThan and GreaterThanOrEquals use its start.
				// CopyFilterValues does not overwrite the TIMESTAMP type set above.
				if (filter.Condition == AdhocCondition.GreaterThan)
				{
					this.CopyFilterValues(filter, copyFilter);
					copyFilter.PropertyValue = endValue.ToString();
					listFilter.Add(copyFilter);
				}
				else if (filter.Condition == AdhocCondition.LessThan)
				{
					this.CopyFilterValues(filter, copyFilter);
					copyFilter.PropertyValue = initValue.ToString();
					listFilter.Add(copyFilter);
					
				}
				else if (filter.Condition == AdhocCondition.GreaterThanOrEquals)
				{
					this.CopyFilterValues(filter, copyFilter);
					copyFilter.PropertyValue = initValue.ToString();
					listFilter.Add(copyFilter);
				}
				else if (filter.Condition == AdhocCondition.LessThanOrEquals)
				{
					this.CopyFilterValues(filter, copyFilter);
					copyFilter.PropertyValue = endValue.ToString();
					listFilter.Add(copyFilter);
				}
				else
				{
					// Every other condition, such as Equals, becomes two filters. Most become ">=
					// start AND <= end", but DoesNotEqual becomes "< start OR > end". One extra
					// "(" on the first filter and one extra ")" on the second keep the pair
					// together inside the surrounding AND/OR chain.
					copyFilter.Grouping1 = filter.Grouping1;
					copyFilter.Grouping2 = this.GetNextGrouping(filter.Grouping2);
					copyFilter.PropertyName = filter.PropertyName;
					copyFilter.Condition = (filter.Condition == AdhocCondition.DoesNotEqual)? AdhocCondition.LessThan : AdhocCondition.GreaterThanOrEquals;
					copyFilter.PropertyValue = initValue.ToString();
					copyFilter.Grouping3 = RightGrouping.NoClosedParentheses;
					copyFilter.Grouping4 = RightGrouping.NoClosedParentheses;
					copyFilter.Concatinator = (filter.Condition == AdhocCondition.DoesNotEqual)? Concatinator.OR : Concatinator.AND;
					
					listFilter.Add(copyFilter);

					// The second filter takes the original concatenator, so it joins the pair to
					// the next filter the same way the original filter did.
					copyFilter = new AdhocReportFilter();
					copyFilter.ColumnType = "TIMESTAMP";
					copyFilter.PropertyName = filter.PropertyName;
					copyFilter.Concatinator = filter.Concatinator;
					copyFilter.Condition = (filter.Condition == AdhocCondition.DoesNotEqual)? AdhocCondition.GreaterThan: AdhocCondition.LessThanOrEquals	;
					copyFilter.Grouping3 = this.GetNextGrouping(filter.Grouping3);
					copyFilter.Grouping4 = filter.Grouping4;
					copyFilter.PropertyValue = endValue.ToString();

					listFilter.Add(copyFilter);
				}
			}
		}

		/// <summary>
		/// Returns the next deeper opening level. There is no level past the fourth, so the fourth
		/// throws, and that exception becomes an error result in the callers.
		/// </summary>
		private LeftGrouping GetNextGrouping(LeftGrouping grouping)
		{
			LeftGrouping newGrouping = LeftGrouping.NoOpenedParentheses;

			switch (grouping)
			{
				case LeftGrouping.NoOpenedParentheses:
					newGrouping = LeftGrouping.OpenedParenthesesFirst;
					break;
				case LeftGrouping.OpenedParenthesesFirst:
					newGrouping = LeftGrouping.OpenedParenthesesSecond;
					break;
				case LeftGrouping.OpenedParenthesesSecond:
					newGrouping = LeftGrouping.OpenedParenthesesThird;
					break;
				case LeftGrouping.OpenedParenthesesThird:
					newGrouping = LeftGrouping.OpenedParenthesesFourth;
					break;
				case LeftGrouping.OpenedParenthesesFourth:
					throw new ApplicationException("Can't get the correct query when there are 4 left groupings");
			}
			return newGrouping;

		}

		/// <summary>
		/// Same stepping as the LeftGrouping overload, applied to closing parentheses.
		/// </summary>
		private RightGrouping GetNextGrouping(RightGrouping grouping)
		{
			RightGrouping newGrouping = RightGrouping.NoClosedParentheses;

			switch (grouping)
			{
				case RightGrouping.NoClosedParentheses:
					newGrouping = RightGrouping.ClosedParenthesisFirst;
					break;
				case RightGrouping.ClosedParenthesisFirst:
					newGrouping = RightGrouping.ClosedParenthesisSecond;
					break;
				case RightGrouping.ClosedParenthesisSecond:
					newGrouping = RightGrouping.ClosedParenthesisThird;
					break;
				case RightGrouping.ClosedParenthesisThird:
					newGrouping = RightGrouping.ClosedParenthesisFourth;
					break;
				case RightGrouping.ClosedParenthesisFourth:
					throw new ApplicationException("Can't get the correct query when there are 4 right groupings");
			}
			return newGrouping;

		}

		/// <summary>
		/// Copies the groupings, name, condition, value and concatenator, but not ColumnType.
		/// Either argument being null makes this do nothing.
		/// </summary>
		private void CopyFilterValues(IAdhocReportFilter source, IAdhocReportFilter copied)
		{
			if (source != null && copied != null)
			{
				copied.Grouping1 = source.Grouping1;
				copied.Grouping2 = source.Grouping2;
				copied.PropertyName = source.PropertyName;
				copied.Condition = source.Condition;
				copied.PropertyValue = source.PropertyValue;
				copied.Grouping3 = source.Grouping3;
				copied.Grouping4 = source.Grouping4;
				copied.Concatinator = source.Concatinator;
			}
		}
		#endregion
		#region GetGroupingForParser
		/// <summary>
		/// Adds one "(" token, or one ")" token, per grouping level, to both lists. Example:
		/// OpenedParenthesesThird adds three "(" tokens. Values of any other type add nothing.
		/// </summary>
		private void GetGroupingForParser(object grouping, List<Welririx.Core.Data.WhereParser.TokenType> tokenTypes,
			List<object> tokens ) 
        {
			int amount = 0;
			if(grouping is LeftGrouping)	
			{
				switch((LeftGrouping)grouping)
				{
					case LeftGrouping.OpenedParenthesesFirst:
						amount = 1;
						break;
					case 	LeftGrouping.OpenedParenthesesSecond:
						amount = 2;
						break;
					case 	LeftGrouping.OpenedParenthesesThird:
						amount = 3;
						break;
					case 	LeftGrouping.OpenedParenthesesFourth:
						amount = 4;
						break;
					case 	LeftGrouping.NoOpenedParentheses:
						amount = 0;
						break;
					default:
						amount = 0;
						break;
				}				
				
				for (int i = 0; i < amount; i++)
				{
					tokenTypes.Add(Welririx.Core.Data.WhereParser.TokenType.OpenParen);
					tokens.Add("(");

				}
			}
			else if(grouping is RightGrouping)
			{
				switch((RightGrouping)grouping)
				{
					case 	RightGrouping.ClosedParenthesisFirst:
						amount = 1;
						break;
					case 	RightGrouping.ClosedParenthesisSecond:
						amount = 2;
						break;
					case 	RightGrouping.ClosedParenthesisThird:
						amount = 3;
						break;
					case 	RightGrouping.ClosedParenthesisFourth:
						amount = 4;
						break;
					case 	RightGrouping.NoClosedParentheses:
						amount = 0;
						break;
					default:
						amount = 0;
						break;
				}
				for (int i = 0; i < amount; i++)
				{
					tokenTypes.Add(Welririx.Core.Data.WhereParser.TokenType.CloseParen);
					tokens.Add(")");
				}
			}
		}
		#endregion
        #region GetConcatinator
        /// <summary>
        /// Maps text to a Concatinator without regard to case. Null, empty or unknown text gives
        /// NotDesignated.
        /// </summary>
        private Welririx.Core.Data.Concatinator GetConcatinator(string concat)
        {
            if (string.IsNullOrEmpty(concat))
                return Welririx.Core.Data.Concatinator.NotDesignated;

            switch (concat.ToUpper())
            {
                case "AND":
                    // "AND" returns NotDesignated, which GetWhereIDOps treats the same as AND.
                    return Welririx.Core.Data.Concatinator.NotDesignated;
                case "OR":
                    return Welririx.Core.Data.Concatinator.OR;         
                default:
                    return Welririx.Core.Data.Concatinator.NotDesignated;
            }
        }
        #endregion
        #region GetComparisonOperator
        private Welririx.Core.Data.ComparisonOperator GetComparisonOperator(AdhocCondition enumCond)
		{
			AdhocCondition adhocCond = enumCond;
			switch(adhocCond)
			{
				case AdhocCondition.EndsWith:
					return Welririx.Core.Data.ComparisonOperator.EndsWith;
				case AdhocCondition.Equals:
					return Welririx.Core.Data.ComparisonOperator.Equals;
				case AdhocCondition.GreaterThan:
					return Welririx.Core.Data.ComparisonOperator.GreaterThan;
				case AdhocCondition.GreaterThanOrEquals:
					return Welririx.Core.Data.ComparisonOperator.GreaterThanOrEquals;
				case AdhocCondition.HasNoValues:
					return Welririx.Core.Data.ComparisonOperator.IsNull;
				case AdhocCondition.HasValues:
					return Welririx.Core.Data.ComparisonOperator.IsNotNull;
				case AdhocCondition.LessThan:
					return Welririx.Core.Data.ComparisonOperator.LessThan;
				case AdhocCondition.LessThanOrEquals:
					return Welririx.Core.Data.ComparisonOperator.LessThanOrEquals;
				// Contains maps to Like. DoesNotContain maps to NotLike, whose value gets
				// wildcards added in AdhocParser.
				case AdhocCondition.Contains:
					return Welririx.Core.Data.ComparisonOperator.Like;
				case AdhocCondition.DoesNotEqual:
					return Welririx.Core.Data.ComparisonOperator.NotEqual;
				case AdhocCondition.StartsWith:
					return Welririx.Core.Data.ComparisonOperator.StartsWith;
				case AdhocCondition.DoesNotContain:
					return Welririx.Core.Data.ComparisonOperator.NotLike;
				// Any condition not listed, including BlankNone, falls back to Like.
				default:
					return Welririx.Core.Data.ComparisonOperator.Like;
			}

		}
		#endregion
        #region GetSortOrderDirection
        /// <summary>
        /// Translates the report's sort order to the data layer's direction. Anything other than
        /// Ascending or Decending gives NoSort.
        /// </summary>
        private Welririx.Core.Data.OrderByDirection GetSortOrderDirection(SortOrder sortOrder)
		{
			switch (sortOrder)
			{
				case SortOrder.Ascending:
					return Data.OrderByDirection.Ascending;
				case SortOrder.Decending:
					return Data.OrderByDirection.Descending;
				case SortOrder.NoSort:
				default:
					return Welririx.Core.Data.OrderByDirection.NoSort;
			}
		}
		#endregion

		#endregion
		#region Save Methods

		/// <summary>
		/// Saves a new <see cref="AdhocReport"/> component to the database.
		/// All operation will happen under a savepoint. I any errors occur
		/// during the save all database transactions will be rolled back and
		/// the component will no be saved.
		/// </summary>
		/// <returns>Result</returns>
		public override Result Add()
		{
			// Runs AddInternal under its own savepoint. That savepoint is committed on success and
			// rolled back on failure or exception, and the rollback result is added to the
			// failure.
			Result result = Result.Success;		
			result = BeginTransaction(AddSavePoint);

			if(result.IsSuccess)
			{
				try
				{
					result = AddInternal();

					if(result.IsSuccess)
					{
						result = CommitTransaction(AddSavePoint);
					}
					else
					{
						result = result.Add(RollBackTransaction(AddSavePoint));
					}
				}
				catch(Exception e)
				{
					result = result.Add(RollBackTransaction(AddSavePoint));
					// An exception is recorded with this method's own code after the rollback
					// result.
					result = result.Add(new Result(2031, ResultSeverity.Error, e));
				}
			}
			return result;
		}
		/// <summary>
		/// Persists all updates made to an existing 
		/// <see cref="AdhocReport"/> component.
		/// All operation will happen under a savepoint. I any errors occure
		/// during the update all database transactions will be rolled back and
		/// the updates will no be savepointed
		/// </summary>
		/// <returns>Result</returns>
		public override Result Update()
		{
			Result result = Result.Success;

			result = BeginTransaction(UpdateSavePoint);

			if(result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();

					if(result.IsSuccess)
					{
						result = CommitTransaction(UpdateSavePoint);
					}
					else
					{
						result = result.Add(RollBackTransaction(UpdateSavePoint));
					}
				}
				catch(Exception e)
				{
					result = result.Add(RollBackTransaction(UpdateSavePoint));
					result = result.Add(new Result(2032, ResultSeverity.Error, e));
				}
			}

			return result;
		}
		/// <summary>
		/// Deletes an existing <see cref="AdhocReport"/> component.
		/// All operation will happen under a savepoint. I any errors occure
		/// during the delete all database transactions will be rolled back and
		/// the component will not be deleted.
		/// </summary>
		/// <returns>Result</returns>
		public override Result Delete()
		{
			Result result = Result.Success;
			
			result = BeginTransaction(DeleteSavePoint);

			if(result.IsSuccess)
			{
				try
				{
                    // Set before DeleteInternal, as SaveReportInternal does before saving.
                    this.ProcessCollectionsRecursively = true;
					result = DeleteInternal();

					if(result.IsSuccess)
					{
						result = CommitTransaction(DeleteSavePoint);
					}
					else
					{
						result = result.Add(RollBackTransaction(DeleteSavePoint));
					}
				}
				catch(Exception e)
				{
					result = result.Add(RollBackTransaction(DeleteSavePoint));
					result = result.Add(new Result(2033, ResultSeverity.Error, e));
				}
			}
			return result;
		}


		#endregion
        /// <summary>
        /// Where-clause parser for reports, changing only how NotLike values are built. Other
        /// comparisons go straight to the base class.
        /// </summary>
        private class AdhocParser : Welririx.Core.Data.WhereParser
        {
            protected override object CreateIdOperative(object columnName, object comparison, object value)
            {
                // A string value for NotLike is wrapped in "%" on both sides, so "does not contain
                // abc" compares against "%abc%". Values of other types are left unchanged.
                if (comparison is ComparisonOperator && ((ComparisonOperator)comparison) == ComparisonOperator.NotLike && value is string)
                    value = "%" + ((string)value) + "%";

                return base.CreateIdOperative(columnName, comparison, value);
            }

        }
	}
}
