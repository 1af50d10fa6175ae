/*
 * Unit tests of the request's case-insensitive inputs, of how one filter decides a match for each
 * relation, and of the response refusing an empty id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Pellelix.QuickIntegrationKit.Framework.Tests
{
	/// <summary>
	/// The request's inputs, the rules of its filters, and the response's refusal of an empty id.
	/// </summary>
	public class PlatformRequestTests
	{
		[Fact]
		public void InputsAreMatchedIgnoringCase()
		{
			IPlatformRequest request = new RequestFactory().CreateRequest("library.dll", "Some.Class");
			request.AddInput("Folder", "logs");
			request.AddInput("Depth", "1");
			// A second name that differs only in case overwrites the value, but the name list
			// still shows the first spelling, Depth.
			request.AddInput("DEPTH", "2");

			Assert.Equal("logs", request.GetInput("folder"));
			Assert.Equal("2", request.GetInput("Depth"));
			Assert.True(request.ContainsInput("FOLDER"));
			Assert.False(request.ContainsInput("Size"));
			Assert.Equal(new[] { "Folder", "Depth" }, request.GetInputNames().Cast<string>());
			Assert.Throws<KeyNotFoundException>(() => request.GetInput("Size"));
		}

		/// <summary>
		/// 9 against "10" fails, so the value is compared as a number, and "apple" before "Banana"
		/// holds, so text compares ignoring case; a combined EqualTo|Contains relation matches
		/// nothing even where both parts hold.
		/// </summary>
		[Theory]
		[InlineData(Relation.EqualTo, "abc", "ABC", true)]
		[InlineData(Relation.NotEqualTo, "abc", "ABC", false)]
		[InlineData(Relation.Contains, "Report.LOG", "log", true)]
		[InlineData(Relation.DoesNotContain, "Report.LOG", "log", false)]
		[InlineData(Relation.StartsWith, "Report.log", "REP", true)]
		[InlineData(Relation.EndsWith, "Report.log", "port", false)]
		[InlineData(Relation.LessThan, "apple", "Banana", true)]
		[InlineData(Relation.GreaterThan, 9, "10", false)]
		[InlineData(Relation.EqualTo | Relation.Contains, "abc", "abc", false)]
		public void FiltersApplyTheirRelation(Relation relation, object value, string filter, bool matches)
		{
			PlatformRequest request = new PlatformRequest();
			request.AddFilter("Id", (int)relation, filter);

			Assert.Equal(matches, request.Filters.Match("ID", value));
			// A filter constrains only its own id, so values under any other id pass.
			Assert.True(request.Filters.Match("Other", value));
		}

		[Fact]
		public void PublishingWithoutAnIdFails()
		{
			Assert.Throws<ApplicationException>(() => new PellelixResponse(null, null).Publish("", 1));
		}
	}
}
