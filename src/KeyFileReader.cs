using System;
using System.Collections.Generic;
using System.IO;

public class KeyFileReader
{
	public struct KeyData
	{
		public bool IsValid;
		public int Checksum;
		public string[] Data;
		public string ErrorMessage;
        public bool Loaded;
	}

    ///<summary>Decode hex encoded lines of a key file into text lines and a checksum.</summary>
    ///<param name="data">encoded lines of the key file</param>
    ///<returns>decoded data without the last line, checksum and validity</returns>
    private static KeyData DecodeKeyData(string[] data)
    {
        // A default KeyData has Loaded false and Data null; Data stays null when no line before
        // the last is read.
        KeyData keyData = new KeyData();
        List<string> bacDecoded = new List<string>();
        keyData.Checksum = 0;
        keyData.ErrorMessage = "";
        try
        {
            // An empty file is invalid. A line whose length is not 80 also clears IsValid but is
            // still decoded.
            keyData.IsValid = (data.Length > 0);
            for (int i = 0; i < data.Length; i++)
            {
                string line = data[i];
                string decoded = "";
                bool isEof = false;
                // A null line or a length not a multiple of 4 ends the loop; lines decoded so far
                // are still returned below.
                if (line == null || (line.Length % 4) != 0) throw new Exception("Corrupt length of data line.");
                if (line.Length != 80) keyData.IsValid = false;
                // Each 4-character group holds two hex bytes, e.g. "4142" gives 0x41 and 0x42, the
                // word 0x4142 and the text "AB".
                for (int j = 0; j < line.Length; j += 4)
                {
                    string hexByte1 = line.Substring(j, 2);
                    string hexByte2 = line.Substring(j + 2, 2);
                    Int32 dec1 = Convert.ToInt32(hexByte1, 16);
                    Int32 dec2 = Convert.ToInt32(hexByte2, 16);
                    Int32 decWord = dec1 << 8 | dec2;
                    // Every word of every line is XORed in, including the last line and groups
                    // after a zero byte, so the value stays within 0 to 65535.
                    keyData.Checksum = (keyData.Checksum ^ decWord);
                    Char char1 = (char)dec1;
                    Char char2 = (char)dec2;
                    if (!isEof && char1 != '\0')
                    {
                        decoded += (char1 != '\0') ? char1.ToString() : "";
                        decoded += (char2 != '\0') ? char2.ToString() : "";
                    }
                    // The first zero byte ends the text of this line; later groups only feed the
                    // checksum.
                    if (dec1 == 0 || dec2 == 0) isEof = true;
                }
                // The last line never goes into Data; it only counts toward the checksum.
                if (i < data.Length - 1) bacDecoded.Add(decoded);
            }
        }
        catch (Exception ex)
        {
            keyData.ErrorMessage = ex.Message;
            keyData.IsValid = false;
        }
        if (bacDecoded.Count > 0) keyData.Data = bacDecoded.ToArray();
        return keyData;
    }


    ///<summary>Read KEY file and return its decoded content and checksum.</summary>
    ///<param name="pathKeyfile">full path to key file</param>
    ///<returns>decoded key data; default value if the file does not exist</returns>
    public static KeyData ReadKeyFile(string pathKeyfile)
    {
        KeyData keyData = new KeyData();
        if (!File.Exists(pathKeyfile)) return keyData;
        try
        {
            string ausgabe = File.ReadAllText(pathKeyfile);
            // Blank lines are dropped, and a file using other line breaks than Environment.NewLine
            // arrives as one line.
            string[] values = ausgabe.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            keyData = DecodeKeyData(values);
            // Set even when decoding found the key invalid; only a missing or unreadable file
            // leaves it false.
            keyData.Loaded = true;
        }
        catch { }
        return keyData;
    }


    ///<summary>Read KEY file and return its checksum.</summary>
    ///<param name="pathKeyfile">full path to key file</param>
    ///<returns>checksum; -1 if the file does not exist</returns>
    public static Int32 ReadKeyChecksum(string pathKeyfile)
    {
        KeyData keyData = new KeyData();
        if (!File.Exists(pathKeyfile)) return -1; 
        try
        {
            string ausgabe = File.ReadAllText(pathKeyfile);
            string[] values = ausgabe.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            keyData = DecodeKeyData(values);
        }
        catch { }
        // An XOR of 16-bit words is never negative, so it cannot equal the -1 for a missing file;
        // a read failure returns 0.
        return keyData.Checksum;
    }

    ///<summary>Read KEY file and return its decoded content.</summary>
    ///<param name="pathKeyfile">full path to key file</param>
    ///<returns>decoded lines; null if the file does not exist or holds no data</returns>
    public static string[] ReadKeyData(string pathKeyfile)
    {
        KeyData keyData = new KeyData();
        if (!File.Exists(pathKeyfile)) return null;
        try
        {
            string ausgabe = File.ReadAllText(pathKeyfile);
            string[] values = ausgabe.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            keyData = DecodeKeyData(values);
        }
        catch { }
        return keyData.Data;
    }
	
}
