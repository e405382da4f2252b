/*
 * Keeps licensing data in the local-machine registry. The install path and version are stored as
 * plain values. The setup, limit and block dates and a block flag are stored only as lowercase MD5
 * hex of a decoded prefix joined to a yyyy/MM/dd date or a flag digit. Getters recover a date by
 * hashing candidate days from MinDate until one matches the stored code. Registry key names and
 * domain entries are held encoded and go through Decode before use.
 */
using System;
using System.Text;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Security.Cryptography;

namespace SimpleMeasure {
  class ProductKey {
    public const string ProductVersion = "100";
    public const int TrialDays = 181;

    public const int DemoMaxMesIndex = 10;

    protected const string AppRegKey = "SOFTWARE\\Automatic Measurement Systems\\Simple Measure\\100";
    protected const string AppRegPath = "Path";
    protected const string AppRegVersion = "Version";
    protected const string PrdRegKey = "Rt?u1v}|!rQCppcp!r RnJ!3/$/$-fyVmK$I_mff_Vm_$.gmC.Kf_%.lccggw";
    protected const string PrdRegId = "id";
    protected const string PrdRegSetupDate = "1";
    protected const string PrdRegBlock = "2";
    protected const string PrdRegBlockDate = "3";
    protected const string PrdKeyHead = "v9Xk4cCp9DcR>pXc,p!RY,FQc4cCp9Dc;HcDpYk5;K;";
    protected const string PrdKeyUserHead = "TpcD;v9Xk4cCp9DcR>pXc,p!RY,FQc4cCp9Dc;HcDpYk5;K;";

    protected const string DomRegKey = "R0Ru|4!r9DDc5Xrk5XDkQRcX!RcDeY/cp!u/FYF!GCDC,cXcDp";
    protected const string DomRegDomain = "Domain";
    protected const string DomRegDhcpDomain = "DhcpDomain";

    public DateTime MinDate = new DateTime(2000, 1, 1);
    public DateTime MaxDate = new DateTime(2100, 1, 1);

    /// <summary>
    /// Entries stay encoded and are decoded at each comparison in DomainCheck.
    /// </summary>
    protected List<string> DomainList = new List<string>();

    public ProductKey() {
      DomainList.Add("5g/kDF");
    }


    /// <summary>
    /// Returns an empty string when the key or value is missing; the setter creates the key when
    /// needed. Version follows the same pattern.
    /// </summary>
    public virtual string AppPath {
      get {
        string val = "";
        RegistryKey RegKey = Registry.LocalMachine.OpenSubKey(AppRegKey, false);
        if (RegKey != null) {
          val = RegKey.GetValue(AppRegPath, "").ToString();
          RegKey.Close();
        }
        return val;
      }
      set {
        RegistryKey RegKey = Registry.LocalMachine.CreateSubKey(AppRegKey);
        RegKey.SetValue(AppRegPath, value);
        RegKey.Close();
      }
    }

    /// <summary>
    /// Reads as MinDate when the key or value is missing, or when no date in GetHashDate's range
    /// hashes to the stored code; SetupDate and LimitDate behave the same.
    /// </summary>
    public virtual DateTime BlockDate {
      get {
        DateTime val = MinDate;
        RegistryKey RegKey = Registry.LocalMachine.OpenSubKey(Decode(PrdRegKey), false);
        if (RegKey != null) {
          val = GetDate(RegKey.GetValue(PrdRegBlockDate, "").ToString());
          RegKey.Close();
        }
        return val;
      }
      set {
        RegistryKey RegKey = Registry.LocalMachine.CreateSubKey(Decode(PrdRegKey));
        RegKey.SetValue(PrdRegBlockDate, GetCode(Decode(PrdKeyHead) + value.ToString("yyyy/MM/dd")));
        RegKey.Close();
      }
    }

    /// <summary>
    /// True only when a non-empty stored value differs from the code for "0". A missing key or
    /// value reads as false, and any other stored text reads as true, not only the code for "1".
    /// </summary>
    public virtual bool Check {
      get {
        bool val = false;
        RegistryKey RegKey = Registry.LocalMachine.OpenSubKey(Decode(PrdRegKey), false);
        if (RegKey != null) {
          string v1 = RegKey.GetValue(PrdRegBlock, "").ToString();
          if (v1 != "") {
            val = v1 != GetCode(Decode(PrdKeyHead) + "0");
          }
          RegKey.Close();
        }
        return val;
      }
      set {
        RegistryKey RegKey = Registry.LocalMachine.CreateSubKey(Decode(PrdRegKey));
        RegKey.SetValue(PrdRegBlock, GetCode(Decode(PrdKeyHead) + (value ? "1" : "0")));
        RegKey.Close();
      }
    }

    /// <summary>
    /// True when any decoded, lowercased list entry occurs as a substring of either lowercased
    /// registry value, Domain or DhcpDomain, so an entry also matches inside a longer name.
    /// </summary>
    public virtual bool DomainCheck() {
      bool val = false;
      RegistryKey rk = Registry.LocalMachine.OpenSubKey(Decode(DomRegKey), false);
      string dom = rk.GetValue(DomRegDomain, "").ToString().ToLower();
      string dhcpdom = rk.GetValue(DomRegDhcpDomain, "").ToString().ToLower();
      rk.Close();
      foreach (string s in DomainList) {
        if (0 <= dom.IndexOf(Decode(s).ToLower()) || 0 <= dhcpdom.IndexOf(Decode(s).ToLower()))
          val = true;
      }
      return val;
    }

    /// <summary>
    /// Uses the id value, the same one SetProductKey writes.
    /// </summary>
    public virtual DateTime LimitDate {
      get {
        DateTime val = MinDate;
        RegistryKey RegKey = Registry.LocalMachine.OpenSubKey(Decode(PrdRegKey), false);
        if (RegKey != null) {
          val = GetDate(RegKey.GetValue(PrdRegId, "").ToString());
          RegKey.Close();
        }
        return val;
      }
      set {
        RegistryKey RegKey = Registry.LocalMachine.CreateSubKey(Decode(PrdRegKey));
        RegKey.SetValue(PrdRegId, GetCode(Decode(PrdKeyHead) + value.ToString("yyyy/MM/dd")));
        RegKey.Close();
      }
    }

    public virtual string Version {
      get {
        string val = "";
        RegistryKey RegKey = Registry.LocalMachine.OpenSubKey(AppRegKey, false);
        if (RegKey != null) {
          val = RegKey.GetValue(AppRegVersion, "").ToString();
          RegKey.Close();
        }
        return val;
      }
      set {
        RegistryKey RegKey = Registry.LocalMachine.CreateSubKey(AppRegKey);
        RegKey.SetValue(AppRegVersion, value);
        RegKey.Close();
      }
    }

    public virtual DateTime SetupDate {
      get {
        DateTime val = MinDate;
        RegistryKey RegKey = Registry.LocalMachine.OpenSubKey(Decode(PrdRegKey), false);
        if (RegKey != null) {
          val = GetDate(RegKey.GetValue(PrdRegSetupDate, "").ToString());
          RegKey.Close();
        }
        return val;
      }
      set {
        RegistryKey RegKey = Registry.LocalMachine.CreateSubKey(Decode(PrdRegKey));
        RegKey.SetValue(PrdRegSetupDate, GetCode(Decode(PrdKeyHead) + value.ToString("yyyy/MM/dd")));
        RegKey.Close();
      }
    }

    /// <summary>
    /// Accepts the key only when GetDate finds it equals the code for MaxDate, that is, the prefix
    /// plus MaxDate in yyyy/MM/dd. It then stores the code of the prefix joined to the key itself;
    /// any other value is ignored without error.
    /// </summary>
    public virtual void SetProductKey(string value) {
      if (GetDate(value) == MaxDate) {
        RegistryKey RegKey = Registry.LocalMachine.CreateSubKey(Decode(PrdRegKey));
        RegKey.SetValue(PrdRegId, GetCode(Decode(PrdKeyHead) + value));
        RegKey.Close();
      }
    }

    /// <summary>
    /// Reverses a date code by brute force: it tries each day from MinDate for 40000 days, about
    /// 109 years, and returns the first whose code equals value. It returns MinDate when value is
    /// empty or nothing matches, and a miss costs 40000 MD5 hashes. The "/" in the format is the
    /// culture's date separator, so reading only matches codes written under the same separator.
    /// </summary>
    public virtual DateTime GetHashDate(string head, string value) {
      DateTime val = MinDate;
      DateTime date = val;
      string s1 = Decode(head);
      if (value == null || value == "") {
        return MinDate;
      }
      for (int index = 0; index < 40000; index++) {
        if (GetCode(s1 + val.ToString("yyyy/MM/dd")) == value) {
          date = val;
          break;
        }
        val = val.AddDays(1);
      }
      return date;
    }

    public virtual DateTime GetDate(string value) {
      return GetHashDate(PrdKeyHead, value);
    }

    /// <summary>
    /// Differs from GetDate only in the prefix hashed before each candidate date.
    /// </summary>
    public virtual DateTime GetUserDate(string value) {
      return GetHashDate(PrdKeyUserHead, value);
    }

    protected string Decode(string value) {
      ELLEDEX.Parsers.RecursiveDescentParsers.ValueEscConverter conv = new ELLEDEX.Parsers.RecursiveDescentParsers.ValueEscConverter();
      return conv.Decode(value);
    }

    /// <summary>
    /// Every stored code and every comparison goes through this method, so overriding it changes
    /// writing and reading together.
    /// </summary>
    protected virtual string GetCode(string value) {
      return GetMd5(value);
    }

    /// <summary>
    /// Hashes the UTF-8 bytes and formats the 16-byte result as 32 lowercase hex digits with the
    /// dashes removed.
    /// </summary>
    public virtual string GetMd5(string value) {
      byte[] src = System.Text.Encoding.UTF8.GetBytes(value);
      MD5CryptoServiceProvider p = new MD5CryptoServiceProvider();
      byte[] bytDest = p.ComputeHash(src);
      p.Clear();
      string ret = BitConverter.ToString(bytDest).ToLower().Replace("-", "");
      return ret;
    }
  }

}
