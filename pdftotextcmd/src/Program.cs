/*
 * Converts one PDF into a plain text or HTML file from the command line. Main reads switches of
 * the form /name:value into local settings, copies them onto an ExpertPdf.PdfToTextConverter, and
 * writes the converted result beside the source file. RemoveQuotes cleans the /pdf: value.
 * InvalidArguments prints usage whenever parsing stops early.
 */
using System;
using System.Text;
using System.IO;

namespace pdftotextcmd
{
    class Program
    {
        static void Main(string[] args)
        {
            // With no arguments there is nothing to convert, so only the usage text is shown.
            if (args.Length == 0)
            {
                InvalidArguments();
                return;
            }
            string pdfPath = null;
            ExpertPdf.TextLayout textLayout = ExpertPdf.TextLayout.Original;
            bool insertPageBreaks = false;
            bool exportingToHtml = false;
            string userPassword = null;
            // Each argument is checked against every switch, so a repeated switch overwrites the
            // earlier value, and unrecognised arguments are silently ignored.
            for (int i = 0; i < args.Length; ++i)
            {
                string arg = args[i];
                if (arg.StartsWith("/pdf:"))
                {
                    string param = arg.Substring("/pdf:".Length, arg.Length - "/pdf:".Length);
                    // Quotes are stripped before trimming, so a value like /pdf:"a.pdf" becomes
                    // a.pdf. A value with spaces outside the quotes keeps its quotes.
                    param = Program.RemoveQuotes(param).Trim();
                    if (param != null && param.Length > 0)
                        pdfPath = param;
                    else
                    {
                        Console.WriteLine("Invalid source pdf file name.");
                        InvalidArguments();
                        return;
                    }
                }
                if (arg.StartsWith("/userpswd:"))
                {
                    string param = arg.Substring("/userpswd:".Length, arg.Length - "/userpswd:".Length);
                    if (param != null)
                        userPassword = param;
                }
                if (arg.StartsWith("/layout:"))
                {
                    string param = arg.Substring("/layout:".Length, arg.Length - "/layout:".Length);
                    // Layout names are compared in lower case, so /layout:READING is accepted, but
                    // the switch prefixes themselves are case-sensitive.
                    if (param.ToLower().Equals("reading"))
                        textLayout = ExpertPdf.TextLayout.Reading;
                    else if (param.ToLower().Equals("original"))
                        textLayout = ExpertPdf.TextLayout.Original;
                    else
                    {
                        Console.WriteLine("Invalid layout format.");
                        InvalidArguments();
                        return;
                    }
                }
                if (arg == "/pagebreaks")
                    insertPageBreaks = true;
                if (arg == "/html")
                    exportingToHtml = true;
            }
            if (pdfPath == null)
            {
                Console.WriteLine("The source pdf file is not specified.");
                InvalidArguments();
                return;
            }
            ExpertPdf.PdfToTextConverter converter = new ExpertPdf.PdfToTextConverter();
            converter.TextLayout = textLayout;
            converter.InsertPageBreaks = insertPageBreaks;
            converter.ExportingToHtml = exportingToHtml;
            converter.UserPassword = userPassword;
            // The output sits next to the input with its extension replaced; for example,
            // C:\docs\report.pdf gives C:\docs\report.txt. A bare file.pdf gives file.txt relative
            // to the working directory.
            string txtPath = Path.Combine(Path.GetDirectoryName(pdfPath), Path.GetFileNameWithoutExtension(pdfPath));
            if (exportingToHtml)
                txtPath += ".html";
            else
                txtPath += ".txt";
            try
            {
                string text = converter.ConvertToText(pdfPath);
                File.WriteAllText(txtPath, text, Encoding.UTF8);
            }
            catch (Exception exc)
            {
                // Conversion or write failures are reported only by their message, and no output
                // file is written.
                Console.WriteLine(exc.Message);
            }
        }

        /// <summary>
        /// Removes at most one leading and one trailing double quote, each independently, so "abc
        /// gives abc. A lone quote character gives an empty string.
        /// </summary>
        public static string RemoveQuotes(string quotedString)
        {
            string tempstr = quotedString;
            if (tempstr.StartsWith("\""))
            {
                tempstr = tempstr.Substring(1, tempstr.Length - 1);
            }
            if (tempstr.EndsWith("\""))
            {
                tempstr = tempstr.Substring(0, tempstr.Length - 1);
            }
            return tempstr;
        }

        private static void InvalidArguments()
        {
            Console.WriteLine("Usage: pdftotextcmd.exe /pdf:source_pdf_file [/layout:reading|original] [/pagebreaks] [/html] [/userpswd:user_password]");

            Console.WriteLine("Example: pdftotextcmd.exe /pdf:source_file.pdf");
        }

    }
}
