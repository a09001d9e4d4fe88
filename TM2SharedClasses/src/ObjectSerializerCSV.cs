#pragma warning disable 1587

#region Using directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections; // also needed for the ArrayList class!
using System.IO;
using System.Reflection;
using System.Globalization;

#endregion

#region GenericIO Main
///////////////////////////////////////////////////////////////////////////////
// 
// Serialization/Deserialization operation for general classes and structs 
// (not using .Net serialization APIs!)
//
// All fields must be .Net Framework primitive types (i.e., simple types),
// or enums or structs of primitive types. Nested classes not allowed.
//
// Not intended for TM classes or Excitation Elements (or anything else!)
//

namespace TM2SharedClasses
{
  /// <summary>
  /// Each object becomes one line: the quoted assembly-qualified type name, then a name, type,
  /// value triple per public property (a string value quoted), all comma separated.
  /// </summary>
  public class ObjectSerializerCSV     // CSV = comma-seperated variable representation
  {
    private const string fieldSeparator = ",";
    private const string commaMark = ",";

    #region public methods

    /// <summary>
    /// Returns false if the object cannot be converted or the write throws; a line is still written
    /// when conversion fails after starting, possibly empty.
    /// </summary>
    public static bool WriteObject(StreamWriter sw, Object obj)
    {
      bool rc = true;
      try
      {
        string s = "";
        rc = WriteObjToCSVstring(obj, ref s);
        sw.WriteLine(s);
      }
      catch (Exception)
      {
        rc = false;
      }
      return rc;
    }

    /// <summary>
    /// Returns null at end of stream, on an empty line, or on any exception, so callers cannot tell
    /// end of data from a bad line.
    /// </summary>
    public static object ReadObject(StreamReader sr)
    {
      string s = "";
      object obj = null;
      try
      {
        s = sr.ReadLine();
        if (s != null && s.Length > 0)
        {
          // This next line is a kludge that we need because the only thing preventing a
          // TM2005 build from reading in the serialized data from a TM3 build was the namespace
          // in the GUID.
          string s2 = s.Replace("TM2SharedClasses", "BELVOLIO");

          // The namespace rename applies to the whole line, including property values that contain
          // the text.
          obj = ReadObjectFromCSVstring(s2);
        }
      }
      catch (Exception)
      {
        return null;
      }
      return obj;
    }

    #endregion

    #region private methods

    /// <summary>
    /// write the name _with_ the namespace and instance qualifier
    /// to serialize the object
    /// </summary>
    /// <param name="obj"></param>
    /// <returns></returns>
    private static bool WriteObjToCSVstring(object obj, ref string buffer)
    {
      // get the fully qualified name of the object

      string strBuffer = "";
      try
      {
        Type t = obj.GetType();
        string asm = t.AssemblyQualifiedName;
        string qm = @"""";
        strBuffer = qm + asm + qm;
        // turn this into a valid class name
        char[] charsToTrim = { '"' };
        string typeName = strBuffer.Trim(charsToTrim);

        Type myType = Type.GetType(typeName);

        // Only public properties are written; fields and non-public state are lost on a round
        // trip.
        PropertyInfo[] propInfo = t.GetProperties();
        if (propInfo.Length == 0)	// class or enum??
        {
          return false;
        }
        else
        {
          // call the getters of all the public properties
          int index = 0;
          foreach (PropertyInfo p in propInfo)
          {

            // is it a primitive type?
            Type pt = p.PropertyType;
            // Any class property other than string makes the whole object unwritable, so the
            // method returns false with the buffer untouched.
            if (pt.IsClass)
            {
              // is it a .NET built-in class?
              if (pt.FullName == "System.String")
              {
                // skip over it
              }
              else
              {
                // it's us not .NET
                // we dont support nested classes
                return false;
              }
            }
            if (p.MemberType != MemberTypes.Property) break;

            // build fully qualified name?
            strBuffer += fieldSeparator;
            string name = p.Name;
            strBuffer += name;
            strBuffer += fieldSeparator;
            string s = p.PropertyType.FullName;
            // Type.GetType with a plain full name only finds types in mscorlib or the calling
            // assembly; other types get the quoted assembly-qualified name instead.
            myType = Type.GetType(s);
            // is this built-in type?
            if (myType != null)
            {
              strBuffer += s;
            }
            else
            {
              s = p.PropertyType.AssemblyQualifiedName;
              strBuffer = strBuffer + qm + s + qm;

            }
            // A null property value throws here, which makes the whole write fail.
            object v = p.GetValue(obj, null);
            string val = v is IFormattable ? ((IFormattable)v).ToString(null, CultureInfo.InvariantCulture) : v.ToString();

            // are there any '\n' in the text?
            val = val.Replace('\n', '^');

            // A string value is quoted, so a comma inside it stays in its field when read back.
            if (pt == typeof(string))
              val = qm + val + qm;
            strBuffer = strBuffer + fieldSeparator + val;

            index++;
          } // for each property of the data structure

          buffer = strBuffer;

        } // string
      }
      catch (System.Exception)
      {
        return false;
      }
      return true; // success
    }

    /// <summary>
    /// This method algorithm counts delimiters embedded within quotes
    /// and removes them before just sending back the individual substrings.
    /// </summary>
    /// <param name="expression"></param>
    /// <param name="delimiter"></param>
    /// <returns></returns>
    public static string[] SplitStringWithQuotes(string expression, string delimiter)
    {
      string qualifier = "\"";
      bool ignoreCase = false;
      bool inQual = false;
      int lindex = expression.Length;
      int start = 0;
      ArrayList aList = new ArrayList();

      // The loop stops one short of the end, so a delimiter or quote in the last character is not
      // seen; e.g. "a,b," yields "a" and "b,".
      for (int i = 0; i < lindex - 1; i++)
      {
        // Substring(i, 1) stays in range only while qualifier and delimiter are one character
        // long.
        if ((qualifier != null) == ((string.Compare(expression.Substring(i, qualifier.Length), qualifier, ignoreCase)) == 0))
        {
          // The value is in quotes, change the 'quote state'

          // if the value ends with a quote then toggle
          inQual = !inQual;
        }
        else
        {
          if (!inQual && !(delimiter == null) && string.Compare(expression.Substring(i, delimiter.Length), delimiter, ignoreCase) == 0)
          {
            // No value is in quotes and the delimiter is found therefore add the string to the
            // ArrayList

            aList.Add(expression.Substring(start, i - start));

            // Remember where this new string should start from
            start = i + 1;
          }
        }
      }

      // Check to see if there is any more ramaining
      if (start < expression.Length)
      {
        aList.Add(expression.Substring(start, expression.Length - start));
      }

      // Create a dynamically array and add the strings stored in the ArrayList
      string[] stringArray = new string[aList.Count];
      aList.CopyTo(stringArray);

      return stringArray;
    }

    /// <summary>
    /// use only the name without the namespace or instance qualifier
    /// to serialize the object
    /// </summary>
    /// <returns></returns>
    private static object ReadObjectFromCSVstring(string buffer)
    {
      // Field 0 is the type name; each property then takes three fields, so names sit at 1, 4, 7
      // and so on.
      string[] fields = SplitStringWithQuotes(buffer, fieldSeparator);

      // switch "Axis to "Device"
      for (int f = 0; f < fields.Length; ++f)
      {
        // Older files used Axis names; renaming them to Device lets those lines load into the
        // current types.
        fields[f] = fields[f].Replace("AxisID", "DeviceID");
        fields[f] = fields[f].Replace("Axis:", "Device:");
      } // for each field

      // reconstitute
      object obj = null;

      obj = ReconstituteMembers(fields);
      return obj;
    }

    static object ReconstituteMembers(string[] fields)
    {
      object obj = null;
      int i;
      string propName = "";
      string propType = "";
      string propValue = "";
      int count = 0;
      try
      {
        string name2 = fields[0];
        // turn this into a valid class name
        char[] charsToTrim = { '"' };
        string typeName2 = name2.Trim(charsToTrim);

        Type myType2 = Type.GetType(typeName2);
        // Rejects any type the writer would refuse, so the line cannot create arbitrary objects.
        if (!IsCSVSerializableType(myType2))
        {
          return null;
        }
        obj = Activator.CreateInstance(myType2);

        PropertyInfo[] propInfo2 = myType2.GetProperties();
        i = 1;	// this is our main index into the fields many times
        foreach (PropertyInfo p in propInfo2)
        {
          if (p.MemberType != MemberTypes.Property) continue;

          // search for the field name in the array of fields
          int j = -1;
          // Properties are matched by name, not by position, so order changes and extra or missing
          // properties are tolerated.
          for (int index = 1; index < fields.Length; index = index + 3)
          {
            if (fields[index] == p.Name)
            {
              j = index;
              break;
            }
          }
          if (j != -1)
          {
            // we found the field
            i = j;
          }
          else
          {
            // quietly complete processing for this property
            continue;
          }

          count++;
          propName = fields[i];
          propType = fields[i + 1];
          propType = propType.Trim(charsToTrim);
          propValue = fields[i + 2].Trim(charsToTrim);

          Type t1 = obj.GetType();
          PropertyInfo p1 = t1.GetProperty(propName);
          // An unknown type name leaves myProp null, which throws, and the line reads as null.
          Type myProp = Type.GetType(propType);

          // is this an enum?
          if (myProp.BaseType == Type.GetType("System.Enum"))
          {
            // The parsed enum is boxed as int before SetValue.
            int enumVal = (int)Enum.Parse(myProp, propValue);
            // have to convert the int to a type of object
            // this is OK since we are an enum antway
            p1.SetValue(obj, enumVal, null);
          }
          else
          {
            // are there any '\n' in the text?
            // B$10232
            propValue = propValue.Replace('^', '\n');	// recover the newline

            p1.SetValue(obj, Convert.ChangeType(propValue, myProp, CultureInfo.InvariantCulture), null);
          }
          count++;
        }
      }
      catch (Exception)
      {
        return null;
      }
      return obj;
    }

    /// <summary>
    /// A type can be read back only if it follows the same rules that
    /// WriteObjToCSVstring applies: a concrete type with public properties,
    /// none of which is a class other than System.String.
    /// </summary>
    private static bool IsCSVSerializableType(Type t)
    {
      if (t == null || t.IsAbstract || t.IsInterface || t.IsGenericTypeDefinition)
      {
        return false;
      }
      PropertyInfo[] props = t.GetProperties();
      if (props.Length == 0)
      {
        return false;
      }
      foreach (PropertyInfo p in props)
      {
        Type pt = p.PropertyType;
        if (pt.IsClass && pt != typeof(string))
        {
          return false;
        }
      }
      return true;
    }

    /// <summary>
    /// Compares public properties first, then public fields, returning the first non-zero
    /// CompareTo; properties whose value is not IComparable are skipped.
    /// </summary>
    private static int UnitTestCompare<T>(T x, T y)
    {
      Type t = typeof(T);
      FieldInfo[] fieldInfo = t.GetFields(BindingFlags.Public | BindingFlags.DeclaredOnly);
      int ret = 0;
      PropertyInfo[] propInfo = x.GetType().GetProperties();

      foreach (PropertyInfo p in propInfo)
      {
        IComparable a = p.GetValue(x, null) as IComparable;
        {
          if (a != null)
          {
            object b = p.GetValue(y, null);
            ret = a.CompareTo(b);
            if (ret != 0)
            {
              return ret;
            }
          }
        }
      }
      foreach (FieldInfo f in fieldInfo)
      {
        IComparable a = f.GetValue(x) as IComparable; ;
        if (a != null)
        {
          object b = f.GetValue(y);
          ret = a.CompareTo(b);
          if (ret != 0)
          {
            return ret;
          }
        }
      }
      return ret;
    }

    /// <summary>
    /// 
    /// </summary>
    /// <returns>number of errors</returns>
    public static int UnitTest()
    {
      string s = ""; // buffer
      int errors = 0;	// initial results
      int successes = 0;   // initial results

      // 1. build a class with properties
      TestClass1 tc_1 = new TestClass1();
      tc_1.TestInt = 11;
      tc_1.TestFloat = (float)22.22;
      tc_1.TestDouble = (double)33.33;
      tc_1.TestColor = TestClass1.TestShades.DARKGREY;
      s = "";

      WriteObjToCSVstring(tc_1, ref s);
      object o2 = ReadObjectFromCSVstring(s);

      TestClass1 tc_2;
      if (o2 is TestClass1)
      {
        tc_2 = (TestClass1)o2;
        UnitTestCompare(tc_1, tc_2);
        if (UnitTestCompare(tc_1, tc_2) != 0)
        {
          errors++;	// on purpose?
        }
        else
        {
          successes++;
        }
      }
      else
      {
        errors++;	// on purpose!
      }

      // 2. subclass of that class with some new properties
      TestClass2 tc_3 = new TestClass2();
      s = "";
      WriteObjToCSVstring(tc_3, ref s);
      object o3 = ReadObjectFromCSVstring(s);

      TestClass2 tc_4;
      if (o3 is TestClass2)
      {
        tc_4 = (TestClass2)o3;
        if (UnitTestCompare(tc_3, tc_4) != 0)
        {
          errors++;	// should pass
        }
        else
        {
          successes++;
        }
      }
      else
      {
        errors++;	// on purpose!
      }

      s = "";
      tc_1.TestInt = 111;
      tc_1.TestFloat = (float)222.22;
      tc_1.TestDouble = (double)333.33;
      tc_1.TestColor = TestClass1.TestShades.BLACK;
      tc_3.TestInt = 111;
      tc_3.TestFloat = (float)222.22;
      tc_3.TestDouble = (double)333.33;
      tc_3.TestColor = TestClass1.TestShades.BLACK;

      WriteObjToCSVstring(tc_1, ref s);
      // replace the name in the buffer with a more derived class
      string[] parts = s.Split(',');
      // Replacing the type name with the derived class checks that a base object's fields load
      // into a subclass.
      parts[0] = tc_3.GetType().FullName;
      string ss = parts[0];
      for (int i = 1; i < parts.Length; ++i)
      {
        ss = ss + "," + parts[i];
      }

      o2 = ReadObjectFromCSVstring(ss);
      if (o2 is TestClass2)
      {
        TestClass2 tc_5 = (TestClass2)o2;
        if (UnitTestCompare<TestClass1>(tc_3, tc_5) != 0)
        {
          errors++;	// should not pass
        }
        else
        {
          successes++;
        }
      }
      else
      {
        errors++;	// on purpose!
      }

      // 3. no public properties to serialize
      NestedClass nc = new NestedClass();
      // The Nested property is a class, so writing must fail for the test to pass.
      if (WriteObjToCSVstring(nc, ref s))
      {
        errors++;		// on purpose
      }
      else
      {
        successes++;
      }

      // should return the number of errors
      return errors;
    }

    #endregion

    #region local classes

    #region TestClass1
    /// <summary>
    /// Base Class
    /// </summary>
    class TestClass1
    {
      public int TestInt
      {
        get
        {
          return testInt;
        }
        set
        {
          testInt = value;
        }
      }

      public string TestString
      {
        get
        {
          return testString;
        }
        set
        {
          testString = value;
        }
      }

      public TestShades TestColor
      {
        get
        {
          return color;
        }
        set
        {
          color = value;
        }
      }

      public float TestFloat
      {
        get
        {
          return testFloat;
        }
        set
        {
          testFloat = value;
        }
      }

      public double TestDouble
      {
        get
        {
          return testDouble;
        }
        set
        {
          testDouble = value;
        }
      }

      private int testInt = 1;
      private string testString = "testClass1 string";
      private TestShades color = TestShades.UNDEFINED;
      private float testFloat = (float)1.6;	// no special form
      private double testDouble = 6.2;

      public enum TestShades { BLACK, GREY, DARKGREY, WHITE, UNDEFINED }
    }
    #endregion

    #region TestClass2
    class TestClass2 : TestClass1
    {
      public string NewString
      {
        get
        {
          return newString;
        }
        set
        {
          newString = value;
        }
      }
      private string newString = "Look ma";
    }
    #endregion

    #region NestedClass
    /// <summary>
    /// Doesnt support nested classes, but unit-tests code to verify
    /// it will detect nested classes
    /// </summary>
    class NestedClass : TestClass1
    {
      TestClass2 nested;

      public TestClass2 Nested
      {
        get
        {
          return nested;
        }
        set
        {
          nested = value;
        }
      }
      /// <summary>
      /// constructor
      /// </summary>
      public NestedClass()
      {
        nested = new TestClass2();
      }
    }
    #endregion

    #endregion
  } // end of Class definition ObjectSerializer
}
#endregion
