#pragma warning disable 1587

using System;
using System.Collections.Generic;
using System.IO;

#region TM2SharedClasses
namespace TM2SharedClasses
{
  #region class ProbeFiles
  /// <summary>
  /// Legacy i/o functionality for probe files
  /// </summary>
  public class ProbeFiles
  {
    /// <summary>
    /// Reads one ProbeDescription per line into probeListFromFile; returns false if the file cannot
    /// be read or an exception is thrown.
    /// </summary>
    public static bool ReadProbes(
      string pathName,
      ref List<BELVOLIO.ProbeDescription> probeListFromFile)
    {
      bool ret = true;
      int row = 0;
      int probesInFile = 0;
      try
      {

        // Step 1: find out how many lines are in the file
        using (StreamReader sr = new StreamReader(pathName))
        {
          // The first pass counts lines up to the first one that does not load, then subtracts the
          // final failed read.
          object obj = null;
          do
          {
            obj = ObjectSerializerCSV.ReadObject(sr);
            probesInFile++;
          } while (obj != null);
          probesInFile--;
        }

        // Step 2: initialize the list

        BELVOLIO.ProbeDescription dummy = new BELVOLIO.ProbeDescription();
        for (row = 0; row < probesInFile; row++)
        {
          // Every slot holds the same dummy instance until replaced by a loaded probe.
          probeListFromFile.Add(dummy);
        }

        // step 3: read them all
        using (StreamReader sr = new StreamReader(pathName))
        {
          // read the file
          if (sr == null)
          {
            return false;
          }
          else
          {
            int firstRow = 0;
            int lastRow = 0;
            // With two or fewer probes, sixteen rows are read; indexing past the list then throws,
            // which makes the method return false.
            if (probesInFile <= 2 || probeListFromFile.Count == 2)
            {
              firstRow = 0;
              lastRow = 16;
            }
            else
            {
              firstRow = 0;
              lastRow = probesInFile;
            }
            // loop for all probes
            object o = null;
            for (row = firstRow; row < lastRow; row++)
            {
              o = ObjectSerializerCSV.ReadObject(sr);

              if (o is BELVOLIO.ProbeDescription)
              {
                // Rows that do not load as a ProbeDescription keep the shared dummy.
                probeListFromFile[firstRow + row] = o as BELVOLIO.ProbeDescription;
              }
            } // for each probe in the file
          } // legal stream
        }
      }
      catch (Exception)
      {
        // Unable to open, missing, corrupt, or unwriteable file - use default init
        ret = false;
      }
      return ret;
    }
  }
  #endregion // class ProbeFiles
}
#endregion
