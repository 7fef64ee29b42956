using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.DocumentLayoutAnalysis;
using UglyToad.PdfPig.DocumentLayoutAnalysis.PageSegmenter;
using UglyToad.PdfPig.DocumentLayoutAnalysis.ReadingOrderDetector;
using UglyToad.PdfPig.DocumentLayoutAnalysis.WordExtractor;

namespace ExpertPdf
{
	public enum TextLayout
	{
		Original,
		Reading
	}

	/// <summary>
	/// Converts the pages of a PDF file to text, or to a minimal HTML page holding that text. The
	/// reading itself is done by PdfPig, and its exceptions reach the caller unchanged.
	/// </summary>
	public class PdfToTextConverter
	{
		public TextLayout TextLayout { get; set; } = TextLayout.Original;

		public bool InsertPageBreaks { get; set; }

		public bool ExportingToHtml { get; set; }

		public string UserPassword { get; set; }

		public string ConvertToText(string pdfPath)
		{
			StringBuilder text = new StringBuilder();
			using (PdfDocument document = PdfDocument.Open(pdfPath, new ParsingOptions { Password = UserPassword }))
			{
				foreach (Page page in document.GetPages())
				{
					string pageText = (TextLayout == TextLayout.Reading) ? GetReadingText(page) : GetOriginalText(page);
					text.Append(ExportingToHtml ? WebUtility.HtmlEncode(pageText) : pageText);
					if (InsertPageBreaks)
					{
						text.Append(ExportingToHtml ? "<hr />" : "\f");
					}
				}
			}
			if (!ExportingToHtml)
			{
				return text.ToString();
			}
			return "<!DOCTYPE html>\n<html>\n<head>\n<meta charset=\"utf-8\" />\n</head>\n<body>\n<pre>" + text + "</pre>\n</body>\n</html>\n";
		}

		/// <summary>
		/// Words on one baseline make a line, top to bottom. Each word starts at the column its x
		/// position gives, counted in average character widths from the page's leftmost text, or
		/// one space after the word before it when that column is already taken.
		/// </summary>
		private static string GetOriginalText(Page page)
		{
			List<Word> words = page.GetWords().Where(word => !string.IsNullOrWhiteSpace(word.Text)).ToList();
			if (words.Count == 0)
			{
				return "";
			}
			StringBuilder text = new StringBuilder();
			double left = words.Min(word => word.BoundingBox.Left);
			double charWidth = words.Sum(word => word.BoundingBox.Width) / words.Sum(word => word.Text.Length);
			foreach (IGrouping<double, Word> line in words.GroupBy(word => Math.Round(word.Letters[0].StartBaseLine.Y, 1)).OrderByDescending(line => line.Key))
			{
				StringBuilder lineText = new StringBuilder();
				foreach (Word word in line.OrderBy(word => word.BoundingBox.Left))
				{
					int column = (int)Math.Round((word.BoundingBox.Left - left) / charWidth);
					if (lineText.Length < column)
					{
						lineText.Append(' ', column - lineText.Length);
					}
					else if (lineText.Length > 0)
					{
						lineText.Append(' ');
					}
					lineText.Append(word.Text);
				}
				text.AppendLine(lineText.ToString());
			}
			return text.ToString();
		}

		/// <summary>
		/// Text blocks in the order that PdfPig's layout analysis reads them, each block's lines
		/// followed by a blank line.
		/// </summary>
		private static string GetReadingText(Page page)
		{
			IEnumerable<Word> words = NearestNeighbourWordExtractor.Instance.GetWords(page.Letters);
			StringBuilder text = new StringBuilder();
			foreach (TextBlock block in UnsupervisedReadingOrderDetector.Instance.Get(DocstrumBoundingBoxes.Instance.GetBlocks(words)))
			{
				foreach (TextLine line in block.TextLines)
				{
					text.AppendLine(line.Text);
				}
				text.AppendLine();
			}
			return text.ToString();
		}
	}
}
