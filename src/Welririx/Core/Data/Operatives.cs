using System;
using System.Collections.Generic;

namespace Welririx.Core.Data
{
	/// <summary>How a value compares: the several names of equality the code uses, not equal, and like (the start of a text).</summary>
	public enum ComparisonOperator { Equality, Equals, EQUALS, EqualTo, Equal, NotEqual, Like }

	/// <summary>One condition of a search: a value and how a component's value compares with it.</summary>
	public abstract class IDOperative
	{
		public ComparisonOperator Operator;
		public object Value;

		/// <summary>True when the candidate meets the condition: Equality and Equals match the whole text (a referenced component by its key), Like its start, all regardless of case.</summary>
		public abstract bool Matches(object candidate);

		protected bool Compare(object value)
		{
			if (value is Welririx.Core.Business.BusinessComponent)
				value = Welririx.Data.ComponentStore.KeyProperty(value.GetType()).GetValue(value, null);
			string have = Converter.ToText(value), wanted = Converter.ToText(Value);
			if (Operator == ComparisonOperator.Like) return have.StartsWith(wanted, StringComparison.OrdinalIgnoreCase);
			return string.Equals(have, wanted, StringComparison.OrdinalIgnoreCase) != (Operator == ComparisonOperator.NotEqual);
		}
	}

	/// <summary>A condition on the property path "Class.Prop.Prop" of a component of a module.</summary>
	public class IDOperativeByCommonID : IDOperative
	{
		public string Module;
		public string QualifiedCommonID;

		/// <summary>Names the class of a module without a condition on it.</summary>
		public IDOperativeByCommonID(string module, string qualifiedCommonID)
		{
			Module = module;
			QualifiedCommonID = qualifiedCommonID;
		}

		/// <summary>A condition that the value at the path equals the value.</summary>
		public IDOperativeByCommonID(string module, string qualifiedCommonID, object value) : this(module, qualifiedCommonID, ComparisonOperator.Equality, value) {}

		public IDOperativeByCommonID(string module, string qualifiedCommonID, ComparisonOperator comparison, object value)
		{
			Module = module;
			QualifiedCommonID = qualifiedCommonID;
			Operator = comparison;
			Value = value;
		}

		/// <summary>Follows the path after the class name through the candidate's properties.</summary>
		public override bool Matches(object candidate)
		{
			int dot = QualifiedCommonID.IndexOf('.');
			if (dot < 0) return true;
			object value = Welririx.UI.Web.Controls.Binder.PathValue(candidate, QualifiedCommonID.Substring(dot + 1));
			return Compare(value);
		}
	}

	/// <summary>The conditions of a search, all of which a result meets.</summary>
	public class DBOperativeCollection : List<IDOperative> {}

	// Types that the Street module's files name only in using aliases; no code uses them.
	public class DBCaseStatementCollection {}
	public class DBFunctionCollection {}
	public class DBQueryableOperativeCollection {}
	public class ColumnValues {}
	public enum JoinOperator {}
	public enum LockMode {}
	public interface IDataConnectionProviderBase {}
	public interface IFormatProvider {}
	public interface ILogFormatProvider {}
}
