#pragma warning disable 1591

namespace Milevio.MI.Dict.WSMIDict {
    using System;
    using System.Collections;
    using System.Data;
    using System.Xml;
    
    
    /// <summary>
    /// 诊疗科目字典数据集
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("DSDict")]
    public partial class DSDict : DataSet {
        
        private tDictFirstZLSubjectDataTable tabletDictFirstZLSubject;
        
        private tDictMedicalSubDataTable tabletDictMedicalSub;
        
        public DSDict() {
            this.DataSetName = "DSDict";
            this.tabletDictFirstZLSubject = new tDictFirstZLSubjectDataTable();
            base.Tables.Add(this.tabletDictFirstZLSubject);
            this.tabletDictMedicalSub = new tDictMedicalSubDataTable();
            base.Tables.Add(this.tabletDictMedicalSub);
        }
        
        public tDictFirstZLSubjectDataTable tDictFirstZLSubject {
            get {
                return this.tabletDictFirstZLSubject;
            }
        }
        
        public tDictMedicalSubDataTable tDictMedicalSub {
            get {
                return this.tabletDictMedicalSub;
            }
        }
        
        protected override void ReadXmlSerializable(XmlReader reader) {
            ReadWebServiceXml(this, reader);
        }
        
        /// <summary>
        /// 读取Web服务返回的数据集（架构加DiffGram），其中的表和列并入aDataSet
        /// </summary>
        internal static void ReadWebServiceXml(DataSet aDataSet, XmlReader reader) {
            DataSet ds = new DataSet();
            ds.ReadXml(reader);
            aDataSet.Merge(ds, false, MissingSchemaAction.Add);
        }
        
        /// <summary>
        /// 一级诊疗科目
        /// </summary>
        public partial class tDictFirstZLSubjectDataTable : DataTable, IEnumerable {
            
            public tDictFirstZLSubjectDataTable() {
                this.TableName = "tDictFirstZLSubject";
                this.Columns.Add("Dic_Code", typeof(string));
                this.Columns.Add("Dic_Name", typeof(string));
            }
            
            public IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            protected override Type GetRowType() {
                return typeof(tDictFirstZLSubjectRow);
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tDictFirstZLSubjectRow(builder);
            }
        }
        
        /// <summary>
        /// 诊疗科目
        /// </summary>
        public partial class tDictMedicalSubDataTable : DataTable, IEnumerable {
            
            public tDictMedicalSubDataTable() {
                this.TableName = "tDictMedicalSub";
                this.Columns.Add("Dic_Id", typeof(int));
                this.Columns.Add("Dic_Code", typeof(string));
                this.Columns.Add("Dic_Name", typeof(string));
                this.Columns.Add("XuanZe", typeof(int));
                this.Columns.Add("Note", typeof(string));
                this.Columns.Add("Dic_Depose", typeof(string));
                this.Columns.Add("Dic_Depose_Desc", typeof(string));
                this.Columns.Add("Dic_Order", typeof(int));
            }
            
            public IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            protected override Type GetRowType() {
                return typeof(tDictMedicalSubRow);
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tDictMedicalSubRow(builder);
            }
        }
        
        public partial class tDictFirstZLSubjectRow : DataRow {
            
            internal tDictFirstZLSubjectRow(DataRowBuilder rb) : 
                    base(rb) {
            }
            
            public string Dic_Code {
                get {
                    return ((string)(this["Dic_Code"]));
                }
            }
        }
        
        public partial class tDictMedicalSubRow : DataRow {
            
            internal tDictMedicalSubRow(DataRowBuilder rb) : 
                    base(rb) {
            }
            
            public int Dic_Id {
                get {
                    return ((int)(this["Dic_Id"]));
                }
            }
            
            public string Dic_Code {
                get {
                    return ((string)(this["Dic_Code"]));
                }
            }
            
            public int XuanZe {
                get {
                    return ((int)(this["XuanZe"]));
                }
                set {
                    this["XuanZe"] = value;
                }
            }
            
            /// <summary>
            /// 备注，为空时返回空字符串
            /// </summary>
            public string Note {
                get {
                    if (this.IsNull("Note")) {
                        return string.Empty;
                    }
                    return ((string)(this["Note"]));
                }
                set {
                    this["Note"] = value;
                }
            }
            
            public string Dic_Depose {
                get {
                    return ((string)(this["Dic_Depose"]));
                }
            }
        }
    }
    
    /// <summary>
    /// 系统字典数据集，其表由Web服务给出
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("DSDictSys")]
    public partial class DSDictSys : DataSet {
        
        public DSDictSys() {
            this.DataSetName = "DSDictSys";
        }
        
        protected override void ReadXmlSerializable(XmlReader reader) {
            DSDict.ReadWebServiceXml(this, reader);
        }
    }
}

#pragma warning restore 1591
