/*
 * Holds a fixed, in-memory table of 80 promotion recipe rows. The private constructor builds it
 * once, and it is reached through the lazily created Instance singleton. Each row is a
 * promote_recipeRow made from sixteen strings. Rows are stored in exactly the order of the rowIds
 * enum, so every lookup turns a name or enum value into an integer position in Rows. String
 * lookups go through Enum.Parse first and log and return null when the name cannot be parsed,
 * while enum lookups index Rows directly. For lookups to return the intended row, rowNames, the
 * Add calls and rowIds must all keep the same order.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

namespace Google2u
{
	/// <summary>
	/// Implements IGoogle2uDB, so generic code can fetch rows as IGoogle2uRow through GetGenRow,
	/// while GetRow returns the concrete row type. The constructor has no access modifier and is
	/// therefore private, so the nested holder creates the only instance.
	/// </summary>
	public sealed class promote_recipe : IGoogle2uDB
	{
		/// <summary>
		/// Position i here names the row at Rows[i] and the rowIds member with value i, so an
		/// insertion or removal must be made in all three places at the same position.
		/// </summary>
		public string[] rowNames = { "Promote_1_0_1","Promote_1_0_2","Promote_1_0_3","Promote_1_0_4","Promote_2_0_1","Promote_2_0_2","Promote_2_0_3","Promote_2_0_4","Promote_3_0_1","Promote_3_0_2","Promote_3_0_3","Promote_3_0_4","Promote_4_0_1","Promote_4_0_2","Promote_4_0_3","Promote_4_0_4","Promote_5_0_1","Promote_5_0_2","Promote_5_0_3","Promote_5_0_4","Promote_1_1_1","Promote_1_1_2","Promote_1_1_3","Promote_1_1_4","Promote_2_1_1","Promote_2_1_2","Promote_2_1_3","Promote_2_1_4","Promote_3_1_1","Promote_3_1_2","Promote_3_1_3","Promote_3_1_4","Promote_4_1_1","Promote_4_1_2","Promote_4_1_3","Promote_4_1_4","Promote_5_1_1","Promote_5_1_2","Promote_5_1_3","Promote_5_1_4","Promote_1_2_1","Promote_1_2_2","Promote_1_2_3","Promote_1_2_4","Promote_2_2_1","Promote_2_2_2","Promote_2_2_3","Promote_2_2_4","Promote_3_2_1","Promote_3_2_2","Promote_3_2_3","Promote_3_2_4","Promote_4_2_1","Promote_4_2_2","Promote_4_2_3","Promote_4_2_4","Promote_5_2_1","Promote_5_2_2","Promote_5_2_3","Promote_5_2_4","Promote_1_3_1","Promote_1_3_2","Promote_1_3_3","Promote_1_3_4","Promote_2_3_1","Promote_2_3_2","Promote_2_3_3","Promote_2_3_4","Promote_3_3_1","Promote_3_3_2","Promote_3_3_3","Promote_3_3_4","Promote_4_3_1","Promote_4_3_2","Promote_4_3_3","Promote_4_3_4","Promote_5_3_1","Promote_5_3_2","Promote_5_3_3","Promote_5_3_4" };

		/// <summary>
		/// Filled only by the constructor, but public and mutable. Adding, removing or reordering
		/// entries afterwards changes which row each rowIds value reaches, because lookups index by
		/// position.
		/// </summary>
		public List<promote_recipeRow> Rows = new List<promote_recipeRow>();

		/// <summary>
		/// The Add order is the index order. Entries run in four blocks of twenty, by the middle
		/// number of the name; within a block they go by the first number 1 to 5, then the last
		/// number 1 to 4. So Promote_a_b_c sits at index b*20 + (a-1)*4 + (c-1); for Promote_3_1_2
		/// that is 20 + 8 + 1 = 29.
		/// </summary>
		promote_recipe()
		{
			// The first four strings are the name and its numbers, with the fourth being the
			// name's last number minus one (Promote_1_0_1 passes "1","0","0"). The last twelve
			// strings alternate a three-digit number with a smaller one, and shorter rows end in
			// "-1","-1" pairs. How they are parsed is up to promote_recipeRow.
			Rows.Add(new promote_recipeRow("Promote_1_0_1","1","0","0","401","5","201","3","204","3","208","3","-1","-1","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_1_0_2","1","0","1","401","10","402","1","202","11","205","12","207","7","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_1_0_3","1","0","2","401","30","402","5","203","18","201","20","206","22","-1","-1"));
			// Rows whose name ends in 4 fill all twelve trailing strings and include a 403 entry,
			// so they carry no "-1" tail.
			Rows.Add(new promote_recipeRow("Promote_1_0_4","1","0","3","401","50","402","10","403","1","204","27","207","31","205","32"));
			Rows.Add(new promote_recipeRow("Promote_2_0_1","2","0","0","401","10","205","10","208","9","204","11","-1","-1","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_2_0_2","2","0","1","401","30","402","5","206","18","207","19","203","23","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_2_0_3","2","0","2","401","70","402","10","207","33","206","35","202","32","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_2_0_4","2","0","3","401","100","402","15","403","1","208","34","205","33","201","33"));
			Rows.Add(new promote_recipeRow("Promote_3_0_1","3","0","0","401","30","201","21","204","20","208","19","-1","-1","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_3_0_2","3","0","1","401","50","402","5","202","26","203","25","207","23","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_3_0_3","3","0","2","401","100","402","10","403","1","203","31","202","33","206","36"));
			Rows.Add(new promote_recipeRow("Promote_3_0_4","3","0","3","401","200","402","20","403","3","204","53","201","45","205","52"));
			Rows.Add(new promote_recipeRow("Promote_4_0_1","4","0","0","401","50","402","5","205","13","202","14","204","13","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_4_0_2","4","0","1","401","100","402","10","206","20","204","20","203","20","0","0"));
			Rows.Add(new promote_recipeRow("Promote_4_0_3","4","0","2","401","200","402","20","403","2","207","26","203","23","202","25"));
			Rows.Add(new promote_recipeRow("Promote_4_0_4","4","0","3","401","300","402","30","403","4","208","50","205","50","201","50"));
			Rows.Add(new promote_recipeRow("Promote_5_0_1","5","0","0","401","100","402","10","201","13","206","13","208","14","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_5_0_2","5","0","1","401","200","402","20","403","0","202","14","208","13","207","13"));
			Rows.Add(new promote_recipeRow("Promote_5_0_3","5","0","2","401","300","402","30","403","3","203","30","207","30","206","30"));
			Rows.Add(new promote_recipeRow("Promote_5_0_4","5","0","3","401","400","402","40","403","5","204","52","207","49","205","51"));
			// First entry of the second block: index 20 holds Promote_1_1_1, matching the rowIds
			// member with value 20.
			Rows.Add(new promote_recipeRow("Promote_1_1_1","1","1","0","401","5","205","3","206","3","204","3","-1","-1","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_1_1_2","1","1","1","401","10","402","1","206","11","205","12","203","7","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_1_1_3","1","1","2","401","30","402","5","207","17","204","22","202","21","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_1_1_4","1","1","3","401","50","402","10","403","1","208","27","203","31","201","32"));
			Rows.Add(new promote_recipeRow("Promote_2_1_1","2","1","0","401","10","201","8","202","11","208","11","-1","-1","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_2_1_2","2","1","1","401","30","402","5","202","18","201","19","207","23","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_2_1_3","2","1","2","401","70","402","10","203","33","202","35","206","32","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_2_1_4","2","1","3","401","100","402","15","403","1","204","34","203","33","205","33"));
			Rows.Add(new promote_recipeRow("Promote_3_1_1","3","1","0","401","30","205","21","206","20","204","19","-1","-1","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_3_1_2","3","1","1","401","50","402","5","206","27","204","24","203","23","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_3_1_3","3","1","2","401","100","402","10","403","1","207","31","206","33","202","36"));
			Rows.Add(new promote_recipeRow("Promote_3_1_4","3","1","3","401","200","402","20","403","3","208","53","207","45","201","52"));
			Rows.Add(new promote_recipeRow("Promote_4_1_1","4","1","0","401","50","402","5","201","13","207","14","208","13","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_4_1_2","4","1","1","401","100","402","10","202","21","208","18","207","21","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_4_1_3","4","1","2","401","200","402","20","403","2","203","26","205","23","206","25"));
			Rows.Add(new promote_recipeRow("Promote_4_1_4","4","1","3","401","300","402","30","403","4","204","50","206","50","205","50"));
			Rows.Add(new promote_recipeRow("Promote_5_1_1","5","1","0","401","100","402","10","205","13","203","13","204","14","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_5_1_2","5","1","1","401","200","402","20","206","14","204","13","203","13","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_5_1_3","5","1","2","401","300","402","30","403","3","207","30","201","30","202","30"));
			Rows.Add(new promote_recipeRow("Promote_5_1_4","5","1","3","401","400","402","40","403","5","208","52","202","49","201","51"));
			Rows.Add(new promote_recipeRow("Promote_1_2_1","1","2","0","401","5","201","3","202","3","208","3","-1","-1","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_1_2_2","1","2","1","401","10","402","1","202","11","203","12","207","7","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_1_2_3","1","2","2","401","30","402","5","203","18","204","20","206","22","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_1_2_4","1","2","3","401","50","402","10","403","1","204","27","206","31","205","32"));
			Rows.Add(new promote_recipeRow("Promote_2_2_1","2","2","0","401","10","205","9","207","12","204","9","-1","-1","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_2_2_2","2","2","1","401","30","402","5","206","18","205","19","203","23","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_2_2_3","2","2","2","401","70","402","10","207","33","208","35","202","32","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_2_2_4","2","2","3","401","100","402","15","403","1","208","35","207","32","201","33"));
			Rows.Add(new promote_recipeRow("Promote_3_2_1","3","2","0","401","30","201","21","206","20","208","19","-1","-1","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_3_2_2","3","2","1","401","50","402","5","202","25","205","25","207","24","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_3_2_3","3","2","2","401","100","402","10","403","1","203","31","204","33","206","36"));
			Rows.Add(new promote_recipeRow("Promote_3_2_4","3","2","3","401","200","402","20","403","3","204","53","203","45","205","52"));
			Rows.Add(new promote_recipeRow("Promote_4_2_1","4","2","0","401","50","402","5","205","13","202","14","204","13","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_4_2_2","4","2","1","401","100","402","10","206","20","201","20","203","20","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_4_2_3","4","2","2","401","200","402","20","403","2","207","26","203","23","202","25"));
			Rows.Add(new promote_recipeRow("Promote_4_2_4","4","2","3","401","300","402","30","403","4","208","52","202","49","201","49"));
			Rows.Add(new promote_recipeRow("Promote_5_2_1","5","2","0","401","100","402","10","201","13","204","13","208","14","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_5_2_2","5","2","1","401","200","402","20","202","14","205","13","207","13","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_5_2_3","5","2","2","401","300","402","30","403","3","203","27","207","30","206","33"));
			Rows.Add(new promote_recipeRow("Promote_5_2_4","5","2","3","401","400","402","40","403","5","204","52","206","49","205","51"));
			Rows.Add(new promote_recipeRow("Promote_1_3_1","1","3","0","401","5","205","3","208","3","204","3","-1","-1","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_1_3_2","1","3","1","401","10","402","1","206","11","207","12","203","7","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_1_3_3","1","3","2","401","30","402","5","207","18","206","20","202","22","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_1_3_4","1","3","3","401","50","402","10","403","1","208","27","205","31","201","32"));
			Rows.Add(new promote_recipeRow("Promote_2_3_1","2","3","0","401","10","201","9","204","10","208","11","-1","-1","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_2_3_2","2","3","1","401","30","402","5","202","18","203","19","207","23","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_2_3_3","2","3","2","401","70","402","10","203","33","202","35","206","32","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_2_3_4","2","3","3","401","100","402","15","403","1","204","34","201","33","205","33"));
			Rows.Add(new promote_recipeRow("Promote_3_3_1","3","3","0","401","30","205","21","202","20","204","19","-1","-1","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_3_3_2","3","3","1","401","50","402","5","206","27","204","24","203","23","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_3_3_3","3","3","2","401","100","402","10","403","1","207","31","203","33","202","36"));
			Rows.Add(new promote_recipeRow("Promote_3_3_4","3","3","3","401","200","402","20","403","3","208","53","205","45","201","52"));
			Rows.Add(new promote_recipeRow("Promote_4_3_1","4","3","0","401","50","402","5","201","13","206","14","208","13","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_4_3_2","4","3","1","401","100","402","10","202","20","208","20","207","20","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_4_3_3","4","3","2","401","200","402","20","403","2","203","26","207","23","206","25"));
			Rows.Add(new promote_recipeRow("Promote_4_3_4","4","3","3","401","300","402","30","403","4","204","50","207","50","205","50"));
			Rows.Add(new promote_recipeRow("Promote_5_3_1","5","3","0","401","100","402","10","205","13","206","13","204","14","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_5_3_2","5","3","1","401","200","402","20","206","14","205","13","203","13","-1","-1"));
			Rows.Add(new promote_recipeRow("Promote_5_3_3","5","3","2","401","300","402","30","403","3","207","29","204","29","202","32"));
			Rows.Add(new promote_recipeRow("Promote_5_3_4","5","3","3","401","400","402","40","403","5","208","51","203","50","201","51"));
		}

		/// <summary>
		/// Reading Instance triggers the nested class's type initializer, so the table is built on
		/// first access, and the runtime runs that initializer once even with concurrent callers.
		/// </summary>
		public static promote_recipe Instance { get { return Nestedpromote_recipe.instance; } }

		/// <summary>
		/// Resolves a name to a row, typed as IGoogle2uRow. Example: "Promote_2_0_1" parses to
		/// rowIds value 4 and returns Rows[4].
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			IGoogle2uRow row = null;
			// Enum.Parse is case-sensitive here, so "promote_2_0_1" fails. A null name throws
			// ArgumentNullException and an unknown or empty name throws ArgumentException; the
			// catch below handles both. It also handles the ArgumentOutOfRangeException from Rows
			// when a numeric string such as "200" parses to a value past the last row. In those
			// cases the error is logged and null is returned, so callers must check for null.
			try{ row = Rows[(int)Enum.Parse(typeof(promote_recipe.rowIds), in_RowString)]; }
			catch(ArgumentException){ Debug.LogError(in_RowString + " is not a member of the rowIds enumeration."); }
			return row;
		}

		/// <summary>
		/// Overload for callers that already hold a rowIds value: the value's integer is used
		/// directly as the list position, with no parsing.
		/// </summary>
		public IGoogle2uRow GetGenRow(promote_recipe.rowIds in_RowID)
		{
			IGoogle2uRow row = null;
			try{ row = Rows[(int)in_RowID]; } catch(KeyNotFoundException ex){ Debug.LogError(in_RowID + " not found: " + ex.Message); }
			return row;
		}

		/// <summary>
		/// Same position lookup as the enum GetGenRow, but it returns the concrete
		/// promote_recipeRow, so callers need no cast.
		/// </summary>
		public promote_recipeRow GetRow(promote_recipe.rowIds in_RowID)
		{
			promote_recipeRow row = null;
			try{ row = Rows[(int)in_RowID]; } catch(KeyNotFoundException ex){ Debug.LogError(in_RowID + " not found: " + ex.Message); }
			return row;
		}

		/// <summary>
		/// String lookup that returns the concrete row type. Parsing and failure handling match the
		/// string GetGenRow, so an unrecognized name yields null after the error is logged.
		/// </summary>
		public promote_recipeRow GetRow(string in_RowString)
		{
			promote_recipeRow row = null;
			try{ row = Rows[(int)Enum.Parse(typeof(promote_recipe.rowIds),in_RowString)]; }
			catch(ArgumentException){ Debug.LogError(in_RowString + " is not a member of the rowIds enumeration."); }
			return row;
		}

		/// <summary>
		/// Holder class for the singleton. Its explicit empty static constructor stops the runtime
		/// from initializing the field early, so the instance is created only when Instance is
		/// first read.
		/// </summary>
		class Nestedpromote_recipe { static Nestedpromote_recipe() {} internal static readonly promote_recipe instance = new promote_recipe(); }

		/// <summary>
		/// Member values run from 0 to 79 in declaration order, so each value doubles as an index
		/// into Rows. Inserting a member anywhere but the end renumbers every later member.
		/// </summary>
		public enum rowIds
		{
		Promote_1_0_1, Promote_1_0_2, Promote_1_0_3, Promote_1_0_4, Promote_2_0_1, Promote_2_0_2, Promote_2_0_3, Promote_2_0_4, Promote_3_0_1, Promote_3_0_2, Promote_3_0_3, Promote_3_0_4, Promote_4_0_1, Promote_4_0_2, Promote_4_0_3, Promote_4_0_4, Promote_5_0_1, Promote_5_0_2, Promote_5_0_3, Promote_5_0_4, Promote_1_1_1, Promote_1_1_2, Promote_1_1_3, Promote_1_1_4, Promote_2_1_1, Promote_2_1_2, Promote_2_1_3, Promote_2_1_4, Promote_3_1_1, Promote_3_1_2, Promote_3_1_3, Promote_3_1_4, Promote_4_1_1, Promote_4_1_2, Promote_4_1_3, Promote_4_1_4, Promote_5_1_1, Promote_5_1_2, Promote_5_1_3, Promote_5_1_4, Promote_1_2_1, Promote_1_2_2, Promote_1_2_3, Promote_1_2_4, Promote_2_2_1, Promote_2_2_2, Promote_2_2_3, Promote_2_2_4, Promote_3_2_1, Promote_3_2_2, Promote_3_2_3, Promote_3_2_4, Promote_4_2_1, Promote_4_2_2, Promote_4_2_3, Promote_4_2_4, Promote_5_2_1, Promote_5_2_2, Promote_5_2_3, Promote_5_2_4, Promote_1_3_1, Promote_1_3_2, Promote_1_3_3, Promote_1_3_4, Promote_2_3_1, Promote_2_3_2, Promote_2_3_3, Promote_2_3_4, Promote_3_3_1, Promote_3_3_2, Promote_3_3_3, Promote_3_3_4, Promote_4_3_1, Promote_4_3_2, Promote_4_3_3, Promote_4_3_4, Promote_5_3_1, Promote_5_3_2, Promote_5_3_3, Promote_5_3_4}
	}
}
