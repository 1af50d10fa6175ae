/*
 * Publishes one set per space-separated word of Text, each with Word and Length outputs, and drops
 * words shorter than the optional MinLength by turning it into a request filter.
 */
using System;
using System.Linq;
using Pellelix.QuickIntegrationKit.Framework.Core;

namespace Pellelix.QuickIntegrationKit.Example
{
	/// <summary>
	/// Publishes the words of its Text input, those shorter than MinLength left out.
	/// </summary>
	[PellelixObject("Word list", Description = "Publishes the words of a text, with their lengths")]
	public class WordList : IPellelixObject
	{
		public void Design(PellelixDesigner designer)
		{
			designer.AddInput("Text");
			designer.AddInput("MinLength").Optional = true;
			designer.AddOutput("Word");
			designer.AddOutput("Length").OutputType = OutputType.Int32;
			designer.AddFilter("Length").Relations = Relation.LessThan | Relation.GreaterThan;
		}

		public void Execute(IPellelixRequest request, IPellelixResponse response)
		{
			string[] words = request.Inputs["Text"].AsString().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			if (request.Inputs.Contains("MinLength"))
			{
				// Length greater than MinLength - 1 keeps lengths of at least MinLength: with Text
				// "a bb ccc" and MinLength 2, only bb and ccc pass, so the event reads 2 of 3
				// words. The filter must be added before publishing through WithFiltering.
				request.AddFilter("Length", Relation.GreaterThan, Int32.Parse(request.Inputs["MinLength"].AsString()) - 1);
			}

			int published = response.WithFiltering().PublishRange(words.Select(word => new WordData(word)).ToArray());
			response.ReportInfoEvent("Words listed", published + " of " + words.Length + " words published");
		}
	}
}
