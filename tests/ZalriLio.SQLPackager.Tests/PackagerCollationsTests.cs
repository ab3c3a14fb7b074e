/*
 * Checks PackagerCollations.GetCollations for each server version it handles: 8, 9 and 10 each
 * build a list with their own endings, and any other number, 7 here, gives a fixed list. Each test
 * makes one call and asserts on counts, named entries and absent endings.
 */
using System;
using Xunit;
using ZalriLio.SQLPackager.UI;

namespace ZalriLio.SQLPackager.Tests
{
	public class PackagerCollationsTests
	{
		[Fact]
		public void GetCollations_ReturnsSortedNamesWithServerDefault()
		{
			string[] names = PackagerCollations.GetCollations(10);
			// Cloning leaves the returned order untouched, so equality with the sorted copy proves
			// the result already came back sorted.
			string[] sorted = (string[])names.Clone();
			Array.Sort(sorted);

			Assert.Equal(3367, names.Length);
			Assert.Equal("<server default>", names[0]);
			Assert.Equal(sorted, names);
		}

		[Fact]
		public void SqlServer2000_HasGeorgianLowerCaseSortAndNoLaterEndings()
		{
			string[] names = PackagerCollations.GetCollations(8);

			Assert.Equal(783, names.Length);
			Assert.Contains("Georgian_Modern_sort_CI_AS", names);
			// Only the capital S differs, so the test pins the lower-case form.
			Assert.DoesNotContain("Georgian_Modern_Sort_CI_AS", names);
			Assert.DoesNotContain(names, n => n.EndsWith("_BIN2") || n.Contains("_100_"));
		}

		[Fact]
		public void SqlServer2005_Adds90LanguagesAndBin2()
		{
			string[] names = PackagerCollations.GetCollations(9);

			Assert.Equal(1117, names.Length);
			Assert.Contains("Japanese_90_CI_AS", names);
			Assert.Contains("Korean_90_BIN2", names);
			Assert.Contains("Latin1_General_BIN2", names);
			Assert.DoesNotContain(names, n => n.Contains("_100_"));
		}

		[Fact]
		public void SqlServer2008_Adds100EndingsAnd90ForOverriddenLanguages()
		{
			string[] names = PackagerCollations.GetCollations(10);

			Assert.Contains("Latin1_General_100_CI_AS", names);
			Assert.Contains("Japanese_90_CI_AS", names);
			Assert.Contains("Korean_90_100_CS_AS", names);
			Assert.Contains("Mohawk_100_CI_AS", names);
			// Mohawk is expected to be a language without the "_90" flag, so it gets only "_100_"
			// names.
			Assert.DoesNotContain("Mohawk_90_CI_AS", names);
		}

		[Fact]
		public void OtherVersion_GivesFixedList()
		{
			string[] names = PackagerCollations.GetCollations(7);

			Assert.Equal(1012, names.Length);
			Assert.Equal("<server default>", names[0]);
			Assert.Contains("SQL_Latin1_General_CP1_CI_AS", names);
		}

		[Theory]
		[InlineData(8)]
		[InlineData(9)]
		[InlineData(10)]
		public void EmptySlots_GiveNoNames(int sqlv)
		{
			// A name starting with "_" would be an ending added to an empty slot.
			Assert.DoesNotContain(PackagerCollations.GetCollations(sqlv), n => n.StartsWith("_"));
		}
	}
}
