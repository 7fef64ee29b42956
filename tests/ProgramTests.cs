/*
 * End-to-end tests run the command-line program's private Main through reflection on PDFs copied
 * from tests/data. They capture what Main prints and check the .txt or .html file it writes beside
 * the copied PDF. Each test instance gets its own temporary folder named by a fresh GUID. Dispose
 * deletes that folder with everything in it.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

public class ProgramTests : IDisposable
{
	private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

	/// <summary>
	/// Copies a PDF of tests/data to a folder of its own, runs the program's Main on it with the
	/// options given, and returns what Main printed.
	/// </summary>
	private string Run(string pdfName, params string[] options)
	{
		// Run creates the folder even when no PDF is given, so the argument-error test can still
		// list the folder afterwards.
		Directory.CreateDirectory(folder);
		if (pdfName != null)
		{
			// Overwrite is true because the password test copies the same PDF twice.
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", pdfName), Path.Combine(folder, pdfName), true);
		}
		string[] args = new string[options.Length + 1];
		// With no PDF name, the path points at a file that was never copied.
		args[0] = "/pdf:" + Path.Combine(folder, pdfName ?? "missing.pdf");
		options.CopyTo(args, 1);
		return RunMain(args);
	}

	private static string RunMain(params string[] args)
	{
		// The console is swapped for a StringWriter and restored in finally, so a Main that throws
		// still leaves the console as it was.
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try
		{
			// Main is not public, hence NonPublic. The args array is wrapped in an object array so
			// that it fills Main's single string[] parameter.
			typeof(pdftotextcmd.Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
		}
		finally
		{
			Console.SetOut(console);
		}
		return output.ToString();
	}

	private string Output(string name)
	{
		return File.ReadAllText(Path.Combine(folder, name));
	}

	[Fact]
	public void OriginalLayoutPutsColumnsSideBySide()
	{
		Run("columns.pdf");
		string[] lines = Output("columns.txt").Split('\n');
		Assert.StartsWith("Apples grow ", lines[0]);
		// The right column's text must start past the left column's words and at the same index on
		// each of the first three lines.
		int column = lines[0].IndexOf("Rivers run");
		Assert.True(column > "Apples grow".Length);
		Assert.Equal(column, lines[1].IndexOf("to the sea"));
		Assert.Equal(column, lines[2].IndexOf("past the hills"));
		Assert.StartsWith("Fish & Chips < Pie", lines[3]);
		Assert.DoesNotContain("\f", Output("columns.txt"));
	}

	[Fact]
	public void ReadingLayoutGivesLeftColumnBeforeRight()
	{
		Run("columns.pdf", "/layout:READING");
		string text = Output("columns.txt");
		Assert.True(text.IndexOf("in the orchard") < text.IndexOf("Rivers run"));
		Assert.True(text.IndexOf("past the hills") < text.IndexOf("Fish & Chips"));
	}

	[Fact]
	public void PageBreaksEndEachPage()
	{
		Run("columns.pdf", "/pagebreaks");
		// A form feed is appended after every page, the last one included, so two pages split into
		// three parts and the last part is empty.
		string[] pages = Output("columns.txt").Split('\f');
		Assert.Equal(3, pages.Length);
		Assert.Contains("Apples grow", pages[0]);
		Assert.Contains("Fish & Chips", pages[1]);
		Assert.Equal("", pages[2]);
	}

	[Fact]
	public void HtmlIsWrittenEncoded()
	{
		Run("columns.pdf", "/html", "/pagebreaks");
		string html = Output("columns.html");
		Assert.Contains("<pre>Apples grow", html);
		// In HTML a page break becomes <hr />, and the page text is HTML-encoded, so & and <
		// appear as entities. Only the .html file is written.
		Assert.Contains("<hr />Fish &amp; Chips &lt; Pie", html);
		Assert.False(File.Exists(Path.Combine(folder, "columns.txt")));
	}

	[Fact]
	public void UserPasswordOpensEncryptedFile()
	{
		string txtPath = Path.Combine(folder, "encrypted.txt");
		Run("encrypted.pdf", "/userpswd:secret");
		Assert.Contains("Fish & Chips < Pie", Output("encrypted.txt"));
		// The text file from the first run is deleted so that its absence after the wrong password
		// shows nothing was written.
		File.Delete(txtPath);
		Assert.Contains("password", Run("encrypted.pdf", "/userpswd:wrong"));
		Assert.False(File.Exists(txtPath));
	}

	[Fact]
	public void ArgumentErrorsPrintTheReasonAndWriteNothing()
	{
		Assert.StartsWith("Usage:", RunMain());
		Assert.StartsWith("Invalid source pdf file name.", RunMain("/pdf:"));
		Assert.StartsWith("Invalid layout format.", RunMain("/pdf:x.pdf", "/layout:columns"));
		Assert.StartsWith("The source pdf file is not specified.", RunMain("/html"));
		// Main names the missing file, and the folder stays empty because no output is written on
		// any of these errors.
		Assert.Contains("missing.pdf", Run(null));
		Assert.Empty(Directory.GetFiles(folder));
	}

	public void Dispose()
	{
		// The folder exists only once Run has been called.
		if (Directory.Exists(folder))
		{
			Directory.Delete(folder, true);
		}
	}
}
