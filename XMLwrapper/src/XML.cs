using System;
using System.Collections.Generic;
using BELVOLIO;
using TM2Common;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.IO;
using System.Text.RegularExpressions;

namespace XMLwrapper
{
    public class XML
    {
        public TM2ENGINE_RC ReadFile(String operation, ref string fn, ref TUNEMASTER tm, bool IsFileDirty)
        {
            UserSettings us = new UserSettings();
            string filename = string.Empty;
            string fname = string.Empty;
            bool fileFound = false;
            TM2ENGINE_RC rc = TM2ENGINE_RC.SUCCESS;
            Utilities u = new Utilities();

            
            if (operation == "Load")
            {
                fname = fn;

                // A trailing "*" marks an unsaved tune in the displayed name and is not part of
                // the real path.
                if (fn.Contains("*"))
                    fname = fname.Replace("*", "");

                fileFound = true;
            }
            else
            {
                fname = us.LoadFile;
                // The dialog opens in the last load folder, with the last loaded file proposed.
                fileFound = u.GetFileName("TuneMaster", "TM2", us.LoadDir, ref fname);

                if (!fileFound)
                    return TM2ENGINE_RC.CANCELLED;
            }

            if (fileFound)
            {
                // call BELVOLIO readTune
                rc = ReadXml(ref tm, fname, XML_MODE.ALL_STRUCTURES, 0, 0); //0 will restore everything
                // A parse error result gets one repair attempt and one retry; if the repair finds
                // nothing, the original error is returned.
                if (rc == TM2ENGINE_RC.TM2ENGINE_XML_PARSE_ERROR)
                {
                    if (CorrectedFileFormat(fname))
                        rc = ReadXml(ref tm, fname, XML_MODE.ALL_STRUCTURES, 0, 0);    
                }
                if (rc == TM2ENGINE_RC.SUCCESS)
                {
                    // Update load file field in config file
                    String my_docs_dir = Path.GetDirectoryName(fname); // at this point the fname has a fully qualified filename
                    // The ref parameter and the struct both get the cleaned name, without the "*"
                    // marker.
                    tm.file_name = fn = fname; // this is the full pathname of the file TUNEMASTER struct
                    us.LoadFile = fname;
                    us.LoadDir = my_docs_dir;
                    us.writeSettings();
                }
                else
                {
                    fn = fname;
                    // On failure the caller's name keeps its "*" only while the current tune is
                    // still unsaved.
                    if (IsFileDirty)
                        fn = fn + "*";
                }
            }
            else
                rc = TM2ENGINE_RC.FAILED;

            return rc;
        }
        // Read XML file
        public static TM2ENGINE_RC ReadXml(ref TUNEMASTER tm, string xml_filename, XML_MODE mode, int axindex, int tarindex)
        {
            try
            {
                IntPtr my_ptr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(TUNEMASTER)));
                // The engine reads and writes the struct through unmanaged memory, so it is copied
                // out before the call and copied back only on success, leaving tm unchanged on any
                // failure.
                Marshal.StructureToPtr(tm, my_ptr, false);

                TM2ENGINE_RC rc = EI.readXML(my_ptr, xml_filename, mode, axindex, tarindex);
                if ( rc == TM2ENGINE_RC.SUCCESS )
                {
                    tm = (TUNEMASTER)Marshal.PtrToStructure(my_ptr, typeof(TUNEMASTER));
                }
                // The buffer is freed only on the normal path; an exception after AllocHGlobal
                // skips this line.
                Marshal.FreeHGlobal(my_ptr);
                return rc;
            }
            catch (OutOfMemoryException e)
            {
                return TM2ENGINE_RC.TM2ENGINE_UNKNOWN_EXCEPTION_CAUGHT;
            }
            catch (System.Exception e)
            {
                Console.WriteLine(e.ToString());
                return TM2ENGINE_RC.TM2ENGINE_UNKNOWN_EXCEPTION_CAUGHT;
            }
        }

        // Save current Tunemaster to .tm2 file, local use only.

        public TM2ENGINE_RC SaveTuneMaster(String filename, TUNEMASTER tm)
        {
            // The "*" unsaved marker is stripped so it never reaches the file system.
            String my_filename = filename.Replace("*", "");
            return WriteXml(tm, my_filename, XML_MODE.ALL_STRUCTURES, 0, 0);
        }

        // Save current Tunemaster to .tm2 file, local use only.
        public TM2ENGINE_RC SaveTuneMasterAs(out string fn, TUNEMASTER tm)
        {
            TM2ENGINE_RC rc = TM2ENGINE_RC.SUCCESS;
            UserSettings us = new UserSettings();
            Utilities u = new Utilities();

            int index = us.LoadFile.LastIndexOf(@"\");

            // Proposes the last loaded file's name inside the last save-as folder.
            fn = (us.SaveAsDir + @"\" + us.LoadFile.Substring(index + 1));

            bool successFlag = u.SaveFileAs("Save TuneMaster File As", "TuneMaster", "TM2", us.SaveAsDir, ref fn);
          
            if (successFlag)
            {    
                tm.file_name = fn ;

                if ( (rc = SaveTuneMaster(fn, tm)) == TM2ENGINE_RC.SUCCESS)
                {
                    // Update load file field in config file
                    String my_docs_dir = Path.GetDirectoryName(fn); // at this point the fn has a fully qualified filename
                    us.SaveAsDir = my_docs_dir;
                    // Only the save-as folder is recorded; LoadFile and LoadDir stay as they were.
                    us.writeSettings();
                }
                else
                {
                    // On a failed write the struct falls back to the last loaded file name, but fn
                    // still holds the chosen path.
                    tm.file_name = us.LoadFile;
                }
            }
            else
                rc = TM2ENGINE_RC.CANCELLED;

            return rc;
        }

        public static TM2ENGINE_RC WriteXml(TUNEMASTER tm, string xml_filename, XML_MODE mode, int axindex, int tarindex)
        {
            try
            {
                Int32 x = Marshal.SizeOf(typeof(TUNEMASTER));
                IntPtr my_ptr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(TUNEMASTER)));

                Marshal.StructureToPtr(tm, my_ptr, false);

                TM2ENGINE_RC rc = EI.writeXML(my_ptr, xml_filename, mode, axindex, tarindex);

                Marshal.FreeHGlobal(my_ptr);
                
                return rc;
            }
            catch (OutOfMemoryException e)
            {
                return TM2ENGINE_RC.TM2ENGINE_UNKNOWN_EXCEPTION_CAUGHT;
            }
            catch (System.Exception e)
            {
                Console.WriteLine(e.ToString());
                return TM2ENGINE_RC.TM2ENGINE_UNKNOWN_EXCEPTION_CAUGHT;
            }
        }




        /**
         * If the file was saved by older versions of the tool, there will be extra xml
         * blocks in the file that prevent it from loading.  This method will detect this
         * bad format and correct the problem
         * @param filename the name of the file to correct
         * @return true if the file was corrected, false otherwise
         */
        private bool CorrectedFileFormat(string filename)
        {
            string contents = File.ReadAllText(filename);
            // The greedy prefix runs through the last "</root>" that still has another "</root>"
            // after it, so only the trailing text after that close is dropped; a file with a
            // single root block does not match and is left untouched.
            string pattern = "(?s)(?'good'.*<root>.+</root>).+</root>";
            Match match = Regex.Match(contents, pattern);
            if (match.Success)
            {
                string temp = Path.GetTempFileName();
                File.WriteAllText(temp, match.Groups["good"].Value);

                // Keep the original file just in case
                File.Replace(temp, filename, filename + ".bak");
            }

            return match.Success;
        }      
    }
}
