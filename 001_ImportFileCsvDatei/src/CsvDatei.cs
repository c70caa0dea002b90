/*
 * Loads a CSV file into a DataTable. FillTable returns the table unchanged when the file is
 * missing; otherwise FillTableFromCsv reads all lines, takes the separator from the first line and
 * the column names from the second. It creates columns through TabellenFelderAnlegen, then builds
 * one row per valid data line through FillDataRow. The caller's table is filled and returned, so
 * calling again with other files appends rows and any new columns to the same table.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Data;

namespace ImportFile.CsvDatei
{
   public static class CsvDatei
   {
       #region Deklaration
       private readonly static NumberFormatInfo numFormInf = new NumberFormatInfo();
       private readonly static DateTimeFormatInfo datetimeInfInf = new DateTimeFormatInfo();

       #endregion Deklaration

       #region Konstruktor
       /// <summary>
       /// Clones the current culture's number format so it can be changed, then forces a comma
       /// decimal point with no group separator, so "12,5" parses as 12.5.
       /// </summary>
       static CsvDatei()
       {
           numFormInf = (NumberFormatInfo)CultureInfo.CurrentCulture.NumberFormat.Clone();
           numFormInf.NumberDecimalSeparator = ",";
           numFormInf.NumberGroupSeparator = "";
       }

       #endregion Konstruktor

       #region Methoden
       /// <summary>
       /// Tabelle mit Daten aus der CSV-Datei füllen
       /// </summary>
       public static DataTable FillTable(DataTable dt, string path)
       {
           // A missing file is not an error; the table comes back unchanged.
           if (!File.Exists(path))
           {
               return dt;
           }
           else
           {
               return FillTableFromCsv(dt, path);
           }
       }
       /// <summary>
       /// Tabelle mit CSV-Daten füllen
       /// </summary>
       /// <param name="dt">Datatbale</param>
       /// <param name="path">Pfad der CSV-Datei</param>
       private static DataTable FillTableFromCsv(DataTable dt, string path)
       {
           char trennzeichen = ';';

           #region CSV-Datei lesen
           string[] lines = System.IO.File.ReadAllLines(path);
           // Without at least a separator line and a header line there is nothing to load.
           if (lines.Length < 2)
           {
               return dt;
           }
           #endregion CSV-Datei lesen

           #region Trennzeichen der csv-Datei ermitteln
           string suchtext = "sep=";
           // Only the one character after "sep=" is used: a first line "sep=," switches the
           // separator from ';' to ','.
           int suchPos = lines[0].LastIndexOf(suchtext);
           if (suchPos >= 0)
           {
               trennzeichen = Convert.ToChar(lines[0].Substring(suchPos + 4, 1));
           }
           #endregion Trennzeichen der csv-Datei ermitteln

           #region Tabellen-Feldnamen erzeugen
           string csvFeldnamen = lines[1]; // Namen der Messgrössen in der csv-Datei
           string[] strArrFeldnamen = csvFeldnamen.Split(trennzeichen); // Array für Feld-Namen anlegen

           // Tabellen-Felder mit Messgrössen-Namem anlegen
           TabellenFelderAnlegen(dt, strArrFeldnamen);
           #endregion Tabellen-Feldnamen erzeugen

           #region Datenteil der csv-Datei in Tabelle laden
           // Data starts on the third line, after the separator and header lines.
           for (int i = 2; i < lines.Length; i++)
           {
               string csvZeileDaten = lines[i];
               string[] strArrMesswerte = csvZeileDaten.Split(trennzeichen); // Array für Messwerte erzeugen

               DateTime newDate;

               // A line is kept only if it has as many fields as the header and its first field
               // matches the exact timestamp pattern, e.g. "05-03-21 14:30:00"; every other line
               // is skipped without notice.
               if ((strArrMesswerte.Length == strArrFeldnamen.Length) &&
               DateTime.TryParseExact(strArrMesswerte[0], "dd\\-MM\\-yy HH:mm:ss", null, DateTimeStyles.None, out newDate))
               {
                   dt.NewRow();
                   dt.Rows.Add(
                           FillDataRow(dt.NewRow(), strArrFeldnamen.Length, strArrFeldnamen, strArrMesswerte, newDate));
               }
           }
           #endregion Datenteil der csv-Datei in Tabelle laden

       return dt;
       }

   /// <summary>
   /// Tabellen-Felder benennen, Messgrössen aus der Csv-Datei übernehmen
   /// </summary>
   private static DataTable TabellenFelderAnlegen(DataTable dt, string[] feldNamen)
   {
       // A new table gets a DateTime first column and Single columns for the rest; an existing
       // table keeps its columns and only gains missing names, trimmed, as Single.
       if (dt.Columns.Count == 0)
       {
           dt.Columns.Add(feldNamen[0].Trim(), typeof(DateTime));
               for (int i = 1; i < (feldNamen.Length); i++)
           {
               dt.Columns.Add(feldNamen[i].Trim(), typeof(Single));
           }
       }
       else
       {
           foreach (string feldName in feldNamen)    
           { 
               if( ! dt.Columns.Contains( feldName.Trim() ) ) 
                   dt.Columns.Add( feldName.Trim(), typeof(Single)); 
           }
       }

           return dt;
      }



   /// <summary>
   /// Tabellen-Felder mit Messwerten füllen
   /// </summary>
   private static DataRow FillDataRow(DataRow newRow, int anzColumns, string[] strArrFeldnamen, string[] strArrMesswerte, DateTime datZeitEintrag)
   {
       // The timestamp goes into the first column by position, whatever its name, while values are
       // matched to columns by trimmed header name.
       newRow[0] = datZeitEintrag;
       Single result;
       for (int i = 1; i < (anzColumns); i++)
       {
           // A value that does not parse with the comma format, such as "1.5" or an empty field,
           // is stored as DBNull.
           if (Single.TryParse(strArrMesswerte[i], NumberStyles.Float, numFormInf, out result))
           {
               newRow[strArrFeldnamen[i].Trim()] = result;
           }
           else
           {
               newRow[strArrFeldnamen[i].Trim()] = DBNull.Value;
           }
       }
           return newRow;
   }

   #endregion Methoden
}// eof public static class CsvDatei
} // eof namespace ImportFile.CsvDatei
