/*
 * Formats a sequence of data fragments as fixed-width text, one line per fragment. DecodeFragments
 * writes an optional parameter name column, then type, padding flag and size in columns of 25, 22
 * and 20 characters, then the data, and puts array contents on an extra line indented to sit under
 * the opening bracket. DecodeFragmentsAsError lays out a result-code fragment and a
 * semicolon-separated error list in the same columns, using AppendErrorDetails to name each
 * error's hex code. FragmentToString supplies the hex text for scalar values in both paths.
 */
using System;
using System.Xml;
using System.Text;
using System.Collections.ObjectModel;
using System.Globalization;

namespace Quasavel.Components.TransportLayer.Protocols
{
   /// <summary>
   // Used in DecodeSummary. This class consolidates a sloppy process of decoding a protocol in to a single human readable
   // string.
   /// </summary>
   internal class DataFragmentDecoder
   {
      /// <summary>
      /// This was added in the 84C1 release to allow for the parameter name to be displayed in the decoder
      /// </summary>
      /// <param name="fragments">A container of fragments to be decoded.</param>
      /// <param name="startIndex">The first index in the fragments array to be decoded.</param>
      /// <param name="parameterList">A list of the method's parameters.</param>
      internal static string DecodeFragments(ReadOnlyCollection<DataFragment> fragments, int startIndex, XmlNodeList parameterList, bool newProtocols)
      {
         string fragmentInfo;
         // Parameter names are consumed in step with the fragments, starting at parameterList[0]
         // even when startIndex is above zero.
         int paramCounter = 0;
         StringBuilder sb = new StringBuilder();
         for(int j = startIndex; j < fragments.Count; j++)
         {
            if(parameterList != null && parameterList.Count > 0)
            {
               // When the list runs out or an entry lacks a Name attribute, the exception path
               // writes a placeholder padded to 52 characters instead; a space follows in both
               // cases.
               try
               {
                  string paramName = parameterList[paramCounter++].Attributes["Name"].Value.PadRight(30);
                  sb.Append("Parameter Name:       ");  // 23 characters
                  sb.Append(paramName);
               }
               catch(Exception)
               {
                  string tryAgain = "¡No decode information!";
                  sb.Append(tryAgain.PadRight(52));
               }
               sb.Append(" ");
            }

            int lengthCounter = 0;
           
            // 25-character width for every entry
            DataFragment	RxDataFragment	= fragments[j];			// 25-character width for every entry
         
            // The raw format byte is shown in hex next to the enum name.
            byte msgType = (byte)RxDataFragment.Format;
         
            // ----------------------------------------------------------
            //  Convert data fragment type to a human readable string
            // ----------------------------------------------------------
            //
            fragmentInfo = string.Format("Type: 0x{0:X2}, ({1}), ", msgType, RxDataFragment.Format);
            // PadRight only pads, so a type text longer than 25 characters pushes the later
            // columns to the right.
            sb.Append(fragmentInfo.PadRight(25));
            lengthCounter += 25;

            // ---------------------
            //  Padding attribute
            // ---------------------
            //
            fragmentInfo = "Padded: ";

            if(RxDataFragment.IsPadded)
            {
               fragmentInfo += "0x01 (True), ";
            }
            else
            {
               fragmentInfo += "0x00 (False),";
            }

            sb.Append(fragmentInfo.PadRight(22));
            lengthCounter += 22;

            // ----------------------
            //  Size of Data Fragment
            // ----------------------
            //
            sb.Append(string.Format("Size: 0x{0:X4} ({0}),", RxDataFragment.Length).PadRight(20));
            lengthCounter += 20;

            // ------------------
            //  Data
            // ------------------
            //
            if(RxDataFragment.IsArray)
            {
               // Arrays first print the summary text from ArrayAsString(true, ...); their contents
               // are reformatted on the next line below.
               sb.Append(fragmentInfo = RxDataFragment.ArrayAsString(true, newProtocols));
            }
            else if(RxDataFragment.Format == Parameter.ParameterTypes.Bool)
            {
               // Bools print as 0x01 or 0x00; the cast needs FragmentData to hold a boxed bool.
               sb.Append(fragmentInfo = string.Format("Data: 0x0{0} ", ((bool)RxDataFragment.FragmentData?"1":"0")));
            }
            else
            {
               sb.Append(fragmentInfo = string.Format("Data: {0}", FragmentToString(RxDataFragment)));
            }

            lengthCounter += fragmentInfo.Length;
            lengthCounter -= fragmentInfo.Length - fragmentInfo.IndexOf('[');

            // ---------------------------
            // Display Array Contents
            // ---------------------------
            if(RxDataFragment.IsArray)
            {
               // determine length of new line padding
               lengthCounter = sb.ToString().LastIndexOf('[') - sb.ToString().LastIndexOf('\n') - 1;

               // now parse and format the number text
               string arrayText = RxDataFragment.ArrayAsString(false, newProtocols);
               // Keeps only the text after the last '[' and drops ']', leaving comma-separated
               // values to reformat.
               arrayText = arrayText.Substring(arrayText.LastIndexOf('[')+1);
               arrayText = arrayText.Replace("]", "");
               string[] splitter = arrayText.Split(',');
               arrayText = "[";
               string format = "";

               // An empty array splits into one empty string, and the zero-width format then
               // yields "[," which becomes "[]" after the trailing comma is removed.
               if(splitter.Length == 1 && splitter[0] == string.Empty)
               {
                  format = "{0,0},";
               }

               if(format.Length == 0)
               {
                  // Element width grows with the type: 5 for 8-bit, 7 for 16-bit, 11 for 32-bit,
                  // each followed by a comma. Values "10" and "20" at width 5 give "[   10,   20,"
                  // which ends as "[  10,   20]" once the last comma is cut and "[ " is narrowed.
                  switch(RxDataFragment.Format)
                  {
                     case Parameter.ParameterTypes.UInt8Array:
                     case Parameter.ParameterTypes.Int8Array:
                        format = "{0,5},";
                        break;
                     case Parameter.ParameterTypes.Int16Array:
                     case Parameter.ParameterTypes.UInt16Array:
                        format = "{0,7},";
                        break;
                     case Parameter.ParameterTypes.Int32Array:
                     case Parameter.ParameterTypes.UInt32Array:
                        format = "{0,11},";
                        break;
                  }
               }
               foreach(string val in splitter)
               {
                  if (RxDataFragment.Format == Parameter.ParameterTypes.BoolArray)
                  {
                     // A bool element counts as true when it contains 0x0100 or 0x01; both output
                     // texts are 8 characters long, so the columns line up.
                     if (val.Contains("0x0100") || val.Contains("0x01"))
                     {
                        arrayText += "true,   ";
                     }
                     else
                     {
                        arrayText += "false,  ";
                     }
                  }
                  else
                  {
                     arrayText += string.Format(format, val);
                  }
               }

               if (RxDataFragment.Format == Parameter.ParameterTypes.BoolArray)
               {
                 arrayText = arrayText.Remove(arrayText.Length - 3, 3);
                 arrayText += " ";
               }
               else
               {
                 // Drops the comma after the last element.
                 arrayText = arrayText.Remove(arrayText.Length - 1, 1);
               }
               arrayText += "]";
               arrayText = arrayText.Replace("[ ", "[");
				   arrayText = arrayText.Replace(",]", "]");

               sb.Append("\n");
               fragmentInfo = "";
               // Pads with lengthCounter spaces, the column of the last '[' on the current line,
               // so the reformatted array starts under the summary's bracket; a '[' at column 90
               // gives 90 spaces.
               fragmentInfo = fragmentInfo.PadLeft(lengthCounter);
               sb.Append(fragmentInfo);
               sb.Append(arrayText);
            }
            else if(RxDataFragment.IsNumeric || RxDataFragment.Format == Parameter.ParameterTypes.Bool)
            {
               // Numeric and bool scalars add the plain value in parentheses after the hex, so a
               // 16-bit 42 reads "Data: 0x002A (42)".
               sb.Append(string.Format("({0})", RxDataFragment.FragmentData.ToString()));
            }

            sb.Append("\n");
         }

         // trim off last carriage return
         if(sb.Length > 0)
         {
            // Drops the newline after the last fragment.
            sb.Remove(sb.Length - 1, 1);
         }

         return sb.ToString();
      }

      /// <summary>
      /// Expects fragments[0] to hold a result code and, optionally, fragments[1] to hold error
      /// entries separated by ';'. An empty collection throws at fragments[0].
      /// </summary>
      internal static string DecodeFragmentsAsError(ReadOnlyCollection<DataFragment> fragments)
      {
         string fragmentInfo;
         StringBuilder sb = new StringBuilder();

         int headerLength = 25;
         int paddedLength = 22;


         // ResultCode Group fragment
         DataFragment fragment = new DataFragment(fragments[0].FragmentData, false);

         // Header
         fragmentInfo = string.Format("Type: 0x{0:X2}, ({1}), ", (byte)fragment.Format, fragment.Format);
         sb.Append(fragmentInfo.PadRight(headerLength));
         fragmentInfo = "Padded: 0x00 (False),";
         sb.Append(fragmentInfo.PadRight(paddedLength));
         sb.Append(string.Format("Size: 0x{0:X4} ({0}),", fragment.Length).PadRight(20));
         
         // Data
         sb.Append(string.Format("Data: {0}", FragmentToString(fragment)));
         // The code is printed again as four hex digits with its value, and the line ends in \n so
         // the error list starts on a new line; the unboxing cast needs FragmentData to hold a
         // ushort.
         sb.Append(string.Format("0x{0:X4} ({1})\n", (ushort)fragment.FragmentData, fragment.FragmentData));

         // Insert padding as if this is an array, otherwise, don't do anything
         if(fragments.Count > 1)
         {
            fragment = fragments[1];

            string s1 = fragment.FragmentData.ToString();
            string split = s1;

            // Each ';'-separated entry gets a line of its own.
            string[] splitter = split.Split(';');

            fragment = fragments[1];

            // Header
            fragmentInfo = string.Format("Type: 0x{0:X2}, ({1}), ", (byte)fragment.Format, fragment.Format);
            sb.Append(fragmentInfo.PadRight(headerLength));
            fragmentInfo = "Padded: 0x00 (False),";
            sb.Append(fragmentInfo.PadRight(paddedLength));
            sb.Append(string.Format("Size: 0x{0:X4} ({0}),", fragment.Length).PadRight(20));

            // Data
            sb.Append(fragmentInfo = string.Format("Data: {0}", splitter[0]));
            // AppendErrorDetails adds the closing newline only when the entry contains a comma.
            AppendErrorDetails(splitter[0], ref sb);

            // first element starting at 1 since 0 was used in line above
            for(int i = 1; i < splitter.Length; i++) 
            {
               fragmentInfo = string.Empty;
               // 73 spaces equal the 25 + 22 + 20 column widths plus the 6 characters of "Data: ",
               // so later entries line up under the first.
               sb.Append(fragmentInfo.PadRight(73));
               sb.Append(fragmentInfo = string.Format("{0}", splitter[i]));
               AppendErrorDetails(splitter[i], ref sb);
            }
         }

         return sb.ToString();
      }

      private static void AppendErrorDetails(string error, ref StringBuilder sb)
      {
         // split at comma, acquire hex error
         string[] splitter = error.Split(',');
         // An entry without a comma gets no suffix and no newline.
         if(splitter.Length == 1)
            return;
         
         int sp = 1;
         // With three comma-separated parts the third is parsed as the hex code, otherwise the
         // second: "x,y,z" uses index 2 and "x,y" uses index 1.
         if(splitter.Length == 3)
            sp = 2;

         ushort val;
         ProtocolBitConverter.TryParse(splitter[sp], NumberStyles.HexNumber, out val);
         // The parsed value is cast to HcResult, whose ToString gives the member name or, for an
         // undefined value, the number.
         sb.Append(string.Format(" ({0})\n", (HcResult)val));
      }

      private static string FragmentToString(DataFragment fragment)
      {
         // Formats other than the listed integer types and String return an empty string.
         string retval = string.Empty;

         switch(fragment.Format)
         {
            case Parameter.ParameterTypes.Int8Bit:
            case Parameter.ParameterTypes.UInt8Bit:
            {
               // Hex width follows the type (2, 4 or 8 digits), and the trailing space separates
               // it from the parenthesised value that DecodeFragments appends.
               retval = string.Format(CultureInfo.InvariantCulture, "0x{0:X2} ", fragment.FragmentData);
               break;
            }

            case Parameter.ParameterTypes.Int16Bit:
            case Parameter.ParameterTypes.UInt16Bit:
            {
               retval = string.Format(CultureInfo.InvariantCulture, "0x{0:X4} ", fragment.FragmentData);
               break;
            }

            case Parameter.ParameterTypes.Int32Bit:
            case Parameter.ParameterTypes.UInt32Bit:
            {
               retval = string.Format(CultureInfo.InvariantCulture, "0x{0:X8} ", fragment.FragmentData);
               break;
            }

            case Parameter.ParameterTypes.String:
            {
               retval = fragment.FragmentData.ToString();
               break;
            }
         }

         return retval;
      }
   }
}
