// Stand-in for the dictionary web service MKWSMIDict, which can't be had here (not the real service):
// a SOAP 1.1 document/literal server on HttpListener. It answers the five operations of the client in
// src/WSMIDict/Reference.cs from data/DSDict.xml and data/DSDictSys.xml, read at start, writing each
// DataSet as a .NET web service does (schema and diffgram). Headers are accepted and not checked.
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace WSMIDictServer
{
    public class Program
    {
        const string ServiceNamespace = "http://www.medservice.example/MedicalInstitution/";
        const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

        /// <summary>The library's default setting of the service URL.</summary>
        const string DefaultUrl = "http://localhost:8099/MKWSMIDict.asmx";

        readonly DataSet _dict = Load("DSDict.xml");
        readonly DataSet _dictSys = Load("DSDictSys.xml");
        readonly HttpListener _listener = new HttpListener();

        public static void Main(string[] args)
        {
            string mUrl = args.Length > 0 ? args[0] : DefaultUrl;
            Start(mUrl);
            Console.WriteLine("MKWSMIDict stand-in listening on " + mUrl);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Starts answering on the host and port of aUrl, on a background thread.</summary>
        public static void Start(string aUrl)
        {
            Program mServer = new Program();
            mServer._listener.Prefixes.Add(new Uri(aUrl).GetLeftPart(UriPartial.Authority) + "/");
            mServer._listener.Start();
            new Thread(mServer.Serve) { IsBackground = true }.Start();
        }

        static DataSet Load(string aFileName)
        {
            DataSet mDataSet = new DataSet();
            mDataSet.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", aFileName));
            mDataSet.AcceptChanges();
            return mDataSet;
        }

        void Serve()
        {
            while (true)
            {
                HttpListenerContext mContext = _listener.GetContext();
                string mAction = (mContext.Request.Headers["SOAPAction"] ?? "").Trim('"');
                string mOperation = mAction.Substring(mAction.LastIndexOf('/') + 1);
                MemoryStream mBody = new MemoryStream();
                using (XmlWriter mWriter = XmlWriter.Create(mBody, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                {
                    mWriter.WriteStartElement("soap", "Envelope", SoapNamespace);
                    mWriter.WriteStartElement("soap", "Body", SoapNamespace);
                    try
                    {
                        XmlDocument mRequest = new XmlDocument();
                        mRequest.Load(mContext.Request.InputStream);
                        DataSet mResult = Call(mOperation, mRequest);
                        mWriter.WriteStartElement(mOperation + "Response", ServiceNamespace);
                        mWriter.WriteStartElement(mResult == _dict ? "aDSDict" : "aDSDictSys");
                        mResult.WriteXmlSchema(mWriter);
                        mResult.WriteXml(mWriter, XmlWriteMode.DiffGram);
                        mWriter.WriteEndElement();
                        mWriter.WriteEndElement();
                    }
                    catch (Exception e)
                    {
                        mContext.Response.StatusCode = 500;
                        mWriter.WriteStartElement("soap", "Fault", SoapNamespace);
                        mWriter.WriteElementString("faultcode", "soap:Client");
                        mWriter.WriteElementString("faultstring", e.Message);
                        mWriter.WriteElementString("detail", "");
                        mWriter.WriteEndElement();
                    }
                    mWriter.WriteEndElement();
                    mWriter.WriteEndElement();
                }
                byte[] mBytes = mBody.ToArray();
                mContext.Response.ContentType = "text/xml; charset=utf-8";
                mContext.Response.OutputStream.Write(mBytes, 0, mBytes.Length);
                mContext.Response.Close();
            }
        }

        DataSet Call(string aOperation, XmlDocument aRequest)
        {
            switch (aOperation)
            {
                case "MIDict_GetDataOfDict":
                    return _dict;
                case "MIDictSys_GetDataOfOrgan":
                    return SelectDictSys(OrganId(aRequest), null);
                case "MIDictSys_GetAllProvinceOrgan":
                    // aOrganId names the asking organ here; it does not narrow the rows.
                    OrganId(aRequest);
                    return SelectDictSys(null, Argument(aRequest, "aLayerCode"));
                case "MIDictSys_GetDataOfRegion":
                    return SelectDictSys(null, Argument(aRequest, "aLayerCode"));
                case "MIDictSys_GetDataOfDictSys":
                    return SelectDictSys(OrganId(aRequest), Argument(aRequest, "aLayerCode"));
                default:
                    throw new ArgumentException("Unknown operation '" + aOperation + "'.");
            }
        }

        static string Argument(XmlDocument aRequest, string aName)
        {
            XmlNodeList mNodes = aRequest.GetElementsByTagName(aName, ServiceNamespace);
            return mNodes.Count > 0 ? mNodes[0].InnerText : null;
        }

        static Guid OrganId(XmlDocument aRequest)
        {
            return new Guid(Argument(aRequest, "aOrganId") ?? "");
        }

        /// <summary>
        /// A copy of DSDictSys in which each table keeps the rows of the organ (where it has Organ_Id)
        /// and of the layer code's prefix (where it has Layer_Code); a null argument keeps all.
        /// </summary>
        DataSet SelectDictSys(Guid? aOrganId, string aLayerCode)
        {
            DataSet mResult = _dictSys.Copy();
            foreach (DataTable mTable in mResult.Tables)
            {
                foreach (DataRow mRow in mTable.Select())
                {
                    if ((aOrganId != null && mTable.Columns.Contains("Organ_Id") && !aOrganId.Equals(mRow["Organ_Id"]))
                        || (aLayerCode != null && mTable.Columns.Contains("Layer_Code")
                            && !((string)mRow["Layer_Code"]).StartsWith(aLayerCode, StringComparison.Ordinal)))
                    {
                        mRow.Delete();
                    }
                }
            }
            mResult.AcceptChanges();
            return mResult;
        }
    }
}
