/*
 * Holds stateless static helpers for the app, and each call builds its own crypto, registry and
 * web objects. DecryptString turns base64 TripleDES ciphertext back into text, and the transport,
 * posting and crash methods use it to get their string constants. EncodeForTransport and
 * DecodeFromTransport apply a fixed chain of substring replacements and its mirror. PointOnCircle
 * places chart points, and three small methods convert dates between DateTime, yyyymmdd integers
 * and M/d/yyyy text. ReportCrash gathers runtime, assembly, OS and culture details through
 * TryReadRegistryValue and Environment, passes them through EncodeForTransport, sends them with
 * PostReport and then shuts the application down.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.IO;
using System.Security.Cryptography;
using System.Net;
using System.Web;
using System.Windows.Threading;

namespace WheelOfLife
{
    //-----------------------------------------------------------------------------
    internal class CommonUtilities
    {
        //-----------------------------------------------------------------------------
        private static string _L(string text)
        {
            // Returns its argument unchanged, so wrapped literals such as ")" and "\r\n" pass
            // through exactly as written.
            return text;
        }

        /// <summary>
        /// Decrypt string
        /// </summary>
        public static string DecryptString(string strin)
        {
            bool useHashing=true;

            byte[] keyArray;
            //get the byte code of the string

            byte[] toDecryptArray = Convert.FromBase64String(strin);

            // This passphrase is never used as the key itself; it is hashed below, so changing it
            // changes the result of every DecryptString call.
            string key1 = "STRING_DECRYPTION_KEY_PLACEHOLDER";

            if (useHashing)
            {
                //if hashing was used get the hash code with regards to your key
                MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
                // MD5 gives a 16-byte digest, which TripleDES accepts as a two-part key, with the
                // first 8 bytes reused as the third part.
                keyArray = hashmd5.ComputeHash(UTF8Encoding.UTF8.GetBytes(key1));
                //release any resource held by the MD5CryptoServiceProvider

                hashmd5.Clear();
            }
            else
            {
                //if hashing was not implemented get the byte code of the key
                keyArray = UTF8Encoding.UTF8.GetBytes(key1);
            }

            // In ECB mode each 8-byte block decrypts on its own, and PKCS7 strips the padding from
            // the last block, so the input must be a whole number of blocks.
            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            //set the secret key for the tripleDES algorithm
            tdes.Key = keyArray;
            //mode of operation. there are other 4 modes.
            //We choose ECB(Electronic code Book)
            tdes.Mode = CipherMode.ECB;
            //padding mode(if any extra byte added)

            tdes.Padding = PaddingMode.PKCS7;

            ICryptoTransform cTransform = tdes.CreateDecryptor();

            // Nothing here catches errors: non-base64 input throws FormatException at
            // FromBase64String, and a wrong key or damaged data throws CryptographicException when
            // the padding check fails.
            byte[] resultArray = cTransform.TransformFinalBlock(
                                 toDecryptArray, 0, toDecryptArray.Length);
            //Release resources held by TripleDes Encryptor
            tdes.Clear();
            //return the Clear decrypted TEXT
            return UTF8Encoding.UTF8.GetString(resultArray);
        }

        /// <summary>
        /// Encode str for transport
        /// </summary>
        public static string EncodeForTransport(string str)
        {
            // Null gives an empty string instead of an exception, and an empty string passes
            // through every replacement unchanged.
            if (str==null)
                return "";

            string s;
            s = str;
            // Each replacement works on the output of the one before it, so a later pattern can
            // match text an earlier step inserted, and reordering these lines changes the result.
            s = s.Replace(CommonUtilities.DecryptString("Ti3D20OV3As="), CommonUtilities.DecryptString("FC6MSlctyxzcz5PX/HURag=="));
            s = s.Replace(CommonUtilities.DecryptString("E3LQM05DqSY="), CommonUtilities.DecryptString("6nbSktCRrrQnR4Xuet+4PA=="));
            s = s.Replace(CommonUtilities.DecryptString("xlNvNtVO3yY="), CommonUtilities.DecryptString("pwL5zxRCr9U="));
            s = s.Replace(CommonUtilities.DecryptString("1JtvmfMCkXw="), CommonUtilities.DecryptString("u7ZougQ/8nU="));
            s = s.Replace(CommonUtilities.DecryptString("4ac2Orxoz3g="), CommonUtilities.DecryptString("6Ok2Gt/5gzU="));
            s = s.Replace(CommonUtilities.DecryptString("qBXRh44NV5g="), CommonUtilities.DecryptString("nbIX2b9CavI="));
            s = s.Replace(CommonUtilities.DecryptString("JZjZFz5/d+U="), CommonUtilities.DecryptString("dyLTH8B0zSw="));
            s = s.Replace(CommonUtilities.DecryptString("ILJItLPyEU4="), CommonUtilities.DecryptString("9UZtyqPzP7Q="));
            s = s.Replace(CommonUtilities.DecryptString("1JtvmfMCkXw="), CommonUtilities.DecryptString("u7ZougQ/8nU="));
            s = s.Replace(CommonUtilities.DecryptString("JZjZFz5/d+U="), CommonUtilities.DecryptString("dyLTH8B0zSw="));
            s = s.Replace(CommonUtilities.DecryptString("rzqFFrvw2ow="), CommonUtilities.DecryptString("ym0uLkbHxrjcz5PX/HURag=="));
            s = s.Replace(CommonUtilities.DecryptString("jsVoOeoLrfs="), CommonUtilities.DecryptString("oFZRlHPWgR4nR4Xuet+4PA=="));
            s = s.Replace(CommonUtilities.DecryptString("68I5ve0S3+s="), CommonUtilities.DecryptString("U9Bv08dfAF4="));
            s = s.Replace(CommonUtilities.DecryptString("hu4PXo6XnDE="), CommonUtilities.DecryptString("JItztUV+Hnbcz5PX/HURag=="));
            // The one pattern written as a literal: every ")" becomes the decrypted sequence.
            s = s.Replace(_L(")"), CommonUtilities.DecryptString("6PAaazNt0YTcz5PX/HURag=="));
            s=s.Replace(CommonUtilities.DecryptString("JgrChIxbwtU="), CommonUtilities.DecryptString("y+5ILNplPhbcz5PX/HURag=="));

            return s; 
        }

        /// <summary>
        /// Decode str from transport
        /// </summary>
        public static string DecodeFromTransport(string str)
        {
            // Same null rule as EncodeForTransport: null gives an empty string.
            if (str==null)
                return "";

            string s;
            s = str;
            // Each step swaps the two arguments of one EncodeForTransport step. The two steps that
            // sit fifth and sixth there run first here, and the rest follow in the same order.
            s = s.Replace(CommonUtilities.DecryptString("6Ok2Gt/5gzU="), CommonUtilities.DecryptString("4ac2Orxoz3g="));
            s = s.Replace(CommonUtilities.DecryptString("nbIX2b9CavI="), CommonUtilities.DecryptString("qBXRh44NV5g="));
            s = s.Replace(CommonUtilities.DecryptString("FC6MSlctyxzcz5PX/HURag=="), CommonUtilities.DecryptString("Ti3D20OV3As="));
            s = s.Replace(CommonUtilities.DecryptString("6nbSktCRrrQnR4Xuet+4PA=="), CommonUtilities.DecryptString("E3LQM05DqSY="));
            s = s.Replace(CommonUtilities.DecryptString("pwL5zxRCr9U="), CommonUtilities.DecryptString("xlNvNtVO3yY="));
            s = s.Replace(CommonUtilities.DecryptString("u7ZougQ/8nU="), CommonUtilities.DecryptString("1JtvmfMCkXw="));
            s = s.Replace(CommonUtilities.DecryptString("dyLTH8B0zSw="), CommonUtilities.DecryptString("JZjZFz5/d+U="));
            s = s.Replace(CommonUtilities.DecryptString("9UZtyqPzP7Q="), CommonUtilities.DecryptString("ILJItLPyEU4="));
            s = s.Replace(CommonUtilities.DecryptString("u7ZougQ/8nU="), CommonUtilities.DecryptString("1JtvmfMCkXw="));
            s = s.Replace(CommonUtilities.DecryptString("dyLTH8B0zSw="), CommonUtilities.DecryptString("JZjZFz5/d+U="));
            s = s.Replace(CommonUtilities.DecryptString("ym0uLkbHxrjcz5PX/HURag=="), CommonUtilities.DecryptString("rzqFFrvw2ow="));
            s = s.Replace(CommonUtilities.DecryptString("oFZRlHPWgR4nR4Xuet+4PA=="), CommonUtilities.DecryptString("jsVoOeoLrfs="));
            s = s.Replace(CommonUtilities.DecryptString("U9Bv08dfAF4="), CommonUtilities.DecryptString("68I5ve0S3+s="));
            s = s.Replace(CommonUtilities.DecryptString("JItztUV+Hnbcz5PX/HURag=="), CommonUtilities.DecryptString("hu4PXo6XnDE="));
            // Turns the sequence that EncodeForTransport put in for ")" back into ")".
            s = s.Replace(CommonUtilities.DecryptString("6PAaazNt0YTcz5PX/HURag=="), _L(")"));
            s=s.Replace(CommonUtilities.DecryptString("y+5ILNplPhbcz5PX/HURag=="), CommonUtilities.DecryptString("JgrChIxbwtU="));

            return s; 
        }

        /// <summary>
        /// calculates a point around a circle, centered at (0,0) given an angle (in degrees)
        /// and the circle's radius
        /// </summary>
        /// <param name="angle">angle, in degrees, from x=0 to point</param>
        /// <param name="radius">circle radius</param>
        public static Point PointOnCircle(double angle, double radius)
        {
            // Degrees become radians, shifted by -90 so angle 0 lands straight up when y grows
            // downward, as in WPF. For example, angle 0 with radius 10 gives (0,-10), and angle 90
            // gives (10,0), so larger angles move clockwise on screen.
            double arc = Math.PI / 180.0 * (angle - 90.0);   // radians
            double x = radius * Math.Cos(arc);
            double y = radius * Math.Sin(arc);
            return new Point(x, y);
        }

        /// <summary>
        /// DateTime to int (yyyymmdd)
        /// </summary>
        public static int DateToInt(DateTime dt)
        {
            // Packs the date into decimal digit groups. Month 7, day 4 adds 704 to year*10000, so
            // the ints sort in date order.
            return dt.Year * 10000 + dt.Month * 100 + dt.Day;
        }
        
        /// <summary>
        /// int to date
        /// </summary>
        public static DateTime IntToDate(int date)
        {
            // Expects the eight digits DateToInt makes for years 1000 to 9999. A shorter string
            // makes Substring throw, and an impossible month or day makes the DateTime constructor
            // throw.
            string datestring = date.ToString();
            return new DateTime(int.Parse(datestring.Substring(0, 4)),
                                int.Parse(datestring.Substring(4, 2)),
                                int.Parse(datestring.Substring(6, 2)));
        }
        
        /// <summary>
        /// DateTime to string "M/d/yyyy"
        /// </summary>
        public static string FormatDateUS(DateTime dt)
        {
            // Parts are not zero-padded, so month 7, day 4 gives "7/4/" followed by the year.
            return (dt.Month.ToString() + "/" + dt.Day.ToString() + "/" + dt.Year.ToString());
        }

        /// <summary>
        /// Get Registry Value
        /// </summary>
        public static bool TryReadRegistryValue<T>(Microsoft.Win32.RegistryHive hive, string key, string value, 
            Microsoft.Win32.RegistryValueKind kind, out T data)
        {
            // Set first so that data holds default(T) on every path that returns false.
            data = default(T);
            // An empty machine name opens the hive of the local computer, and the using blocks
            // dispose both keys on every return.
            using (Microsoft.Win32.RegistryKey hk = Microsoft.Win32.RegistryKey.OpenRemoteBaseKey(hive, String.Empty))
            {
                if (hk != null)
                {
                    // Opens the subkey read-only. A missing subkey yields null and the method
                    // returns false.
                    using (Microsoft.Win32.RegistryKey sk = hk.OpenSubKey(key, 
                        Microsoft.Win32.RegistryKeyPermissionCheck.ReadSubTree))
                    {
                        if (sk != null)
                        {
                            object tmp = sk.GetValue(value);
                            if (tmp != null)
                            {
                                // The stored kind must match the requested one: asking for DWord
                                // when the value is a String returns false without converting.
                                Microsoft.Win32.RegistryValueKind tkind = sk.GetValueKind(value);
                                if (kind != tkind) 
                                    return false;

                                // A DWord comes back boxed as int, so T=int converts directly. A T
                                // that ChangeType can't reach throws out of the method instead of
                                // returning false.
                                data = (T)Convert.ChangeType(tmp,
                                    typeof(T), System.Globalization.CultureInfo.InvariantCulture);
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Send report to the server
        /// </summary>
        public static string PostReport(string query, ref string error)
        {
            // ASCII encoding turns each non-ASCII character into '?', which is why ReportCrash
            // URL-encodes its free text before calling this.
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            string postData = CommonUtilities.DecryptString("/eUG/vq01Ys=")+query;   
            byte[] data = encoding.GetBytes(postData);

            System.Net.HttpWebRequest request = System.Net.WebRequest.Create
                (CommonUtilities.DecryptString("phh6xTAKJ3+xoJxRjFw8IX+r0lz5TSRVbItBJWX8Sqk=")) as System.Net.HttpWebRequest;

            request.Method = CommonUtilities.DecryptString("oRkJK4vVWls=");
            request.ContentType = CommonUtilities.DecryptString("qQOF5lIS+vNMdNbwUqmJ8MQzsfwISpx8odpBZjadL4UQ4QM59F4SIA==");
            // Must equal the number of bytes written to the request stream below.
            request.ContentLength = data.Length;

            string result="";
            // Only the network exchange is guarded. Exceptions from creating or configuring the
            // request above reach the caller.
            try
            {
                System.IO.Stream requestStream = request.GetRequestStream();
                requestStream.Write(data, 0, data.Length);
                requestStream.Close();

                System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse();

                System.IO.Stream responseStream = response.GetResponseStream();
                // The reply is decoded with this fixed encoding, whatever the response headers
                // say.
                System.Text.Encoding enc = System.Text.Encoding.GetEncoding(CommonUtilities.DecryptString("jjwyq7nS80k="));
                System.IO.StreamReader streamReader = new System.IO.StreamReader(responseStream, enc);

                result = streamReader.ReadToEnd();

                streamReader.Close();
                responseStream.Close();
                response.Close();
            }
            catch (Exception e) 
            {
                // On failure result stays "", so only a non-empty error tells a failure apart from
                // an empty reply.
                error = e.Message;
            }

            return result;
        }

        /// <summary>
        /// Report crash to the server
        /// </summary>
        public static void ReportCrash(string message, string stack)
        {
            // Each branch below appends exactly one suffix to this prefix: either the runtime
            // version or the same fallback text.
            string appDetected = CommonUtilities.DecryptString("S5Snq1by3J81tCnucfd4GtzPk9f8dRFq");
            // Detect .NET Framework runtime
            int dotNetDetected = 0;  // 0 - false, 1 - true
            // Reads a DWord flag, and only the value 1 counts as installed. A missing key, a
            // different kind or any other value falls to the fallback.
            if (CommonUtilities.TryReadRegistryValue<int>(Microsoft.Win32.RegistryHive.LocalMachine,
                CommonUtilities.DecryptString("1y2xzsRW8rvSrrlp2VKIEdjKUaxDkYOP7Js9EEwT143iR7hzBdxuKZjKDuAezk+w2ovhS5ztuBc="), CommonUtilities.DecryptString("5dcSCDKXIdU="),
                Microsoft.Win32.RegistryValueKind.DWord, out dotNetDetected))
            {
                if (dotNetDetected == 1) // installed
                {
                    // let's find out its version
                    Version tmpdotNetVersion = new Version();
                    string dotNetVersionStr = "";
                    if (CommonUtilities.TryReadRegistryValue<string>(Microsoft.Win32.RegistryHive.LocalMachine,
                        CommonUtilities.DecryptString("1y2xzsRW8rvSrrlp2VKIEdjKUaxDkYOP7Js9EEwT143iR7hzBdxuKZjKDuAezk+w2ovhS5ztuBc="), CommonUtilities.DecryptString("AKJSyXpiq7Q="),
                        Microsoft.Win32.RegistryValueKind.String, out dotNetVersionStr))
                    {
                        if (dotNetVersionStr != "" && (dotNetVersionStr != null))
                        {
                            // The Version constructor throws on text that isn't in dotted numeric
                            // form, and that exception leaves ReportCrash before anything is sent.
                            tmpdotNetVersion = new Version(dotNetVersionStr);
                            appDetected = appDetected + tmpdotNetVersion.ToString();
                        }
                        else
                            appDetected = appDetected + CommonUtilities.DecryptString("/S3iIj0ECyPcz5PX/HURag==");
                    }
                    else
                        appDetected = appDetected + CommonUtilities.DecryptString("/S3iIj0ECyPcz5PX/HURag==");
                }
                else
                    appDetected = appDetected + CommonUtilities.DecryptString("/S3iIj0ECyPcz5PX/HURag==");
            }
            else
                appDetected = appDetected + CommonUtilities.DecryptString("/S3iIj0ECyPcz5PX/HURag==");

            // Sent as the constant "None".
            string userName = "None";

            // Loads an assembly by its decrypted name and reads the version from its file on disk;
            // a failed load throws here.
            Version tmp2 = System.Reflection.AssemblyName.GetAssemblyName
                (System.Reflection.Assembly.Load(CommonUtilities.DecryptString("leZcxVwKEQU/d1dVHr6wuQ==")).Location).Version;
            string tmp3 = System.Globalization.CultureInfo.CurrentCulture.Name;

            OperatingSystem os = Environment.OSVersion;
            // Joins the OS version string, service pack and platform with decrypted separators.
            string tmp4= os.VersionString + CommonUtilities.DecryptString("i3mvCo+n0pI=")
                +os.ServicePack+CommonUtilities.DecryptString("nr1Pdd1IvYDzv2Y9RevOgw==")+os.Platform;

            // Layout: the caller's message, a blank line, then labelled lines for the runtime,
            // application version, OS and culture, separated by CRLF.
            string curMessage =  message+_L("\r\n\r\n")+CommonUtilities.DecryptString("4wk3uiizsjX4SKGSDA2wJg==")+_L("\r\n")
                + appDetected+_L("\r\n")
                + CommonUtilities.DecryptString("apJSMDC5DAeyNSBrOfMZnzMt+TjDLj51")+Convert.ToString(tmp2)
                + _L("\r\n")+CommonUtilities.DecryptString("ke1rQmrrVROTuzAOnIvQTg==")+_L("\r\n")+tmp4
                + _L("\r\n")+CommonUtilities.DecryptString("nuvsF7z0Ig/TgDCBJeKc6Q==")+tmp3;

            // URL encoding turns CR/LF and symbols into %xx or '+', so both texts fit inside the
            // form body and stay ASCII for PostReport.
            stack = HttpUtility.UrlEncode(stack);
            curMessage = HttpUtility.UrlEncode(curMessage);

            WebClient wcl = new WebClient();
            wcl.Headers.Add(CommonUtilities.DecryptString("0QbnbY/QIHpc6SoHcLo9EQ=="), CommonUtilities.DecryptString("q/NUa6GCRjiGi+z16Vfixw=="));

            // The whole assembled body goes through EncodeForTransport, so its replacements also
            // apply to the parts already URL-encoded.
            string sendData = CommonUtilities.EncodeForTransport
                (CommonUtilities.DecryptString("6l7bnpL1gbOAX6DDXtcLsnMCNVgt/ebZC+bgfn5mHMQTLwyHw1vDQEvenMTgzSxosnZtzzm/YvQ=")+userName
                +CommonUtilities.DecryptString("1ZLYrStD36Sq8wUaO2zFnpNtrj/2i5e2GvShWm3NR7NpX8+kzHiJ4DLhmnAFWafsmo1Ef9JY8mZdlzxaitdjohNy0DNOQ6km")+tmp4
                +CommonUtilities.DecryptString("oteYlbBvJZ9P395wAki5ZhNy0DNOQ6km")+Convert.ToString(tmp2)
                +CommonUtilities.DecryptString("rA+YDjnQWPkY2EaDdy2OHgYtWwYg92Fx")+curMessage
                +CommonUtilities.DecryptString("yT4Sz/F/NiamZwJcEl+7RlKMfLQS0+kC")+stack
                +CommonUtilities.DecryptString("jrGHsrse/jGRvQI7xHn9m0/1s79/8Nq+oteYlbBvJZ9P395wAki5ZpvFvxIUnQM73M+T1/x1EWo="));

            string error = _L("");
            // Both the reply and the error are discarded, so a failed send does not stop the
            // shutdown.
            CommonUtilities.PostReport(sendData, ref error);

            // Ends the application whatever the outcome. This needs Application.Current, so the
            // method only works inside a running WPF application.
            Application.Current.Shutdown();
        }
    }
}
