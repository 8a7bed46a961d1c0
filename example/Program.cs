using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Milevio.MI.Dict.Forms;
using Milevio.MI.Dict.WSMIDict;

namespace Milevio.MI.Dict.Example
{
    /// <summary>
    /// 示例：从字典Web服务取得诊疗科目，勾选命令行给出的科目代码，打开诊疗科目选择窗体。
    /// 用法：Example.exe [--readonly] [--unit-type N] [--specialties 文本] [科目代码 ...]
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            bool mReadOnly = false;
            int mUnitType = 0;
            string mSpecialties = string.Empty;
            List<string> mCodes = new List<string>();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--readonly")
                {
                    mReadOnly = true;
                }
                else if (args[i] == "--unit-type")
                {
                    mUnitType = int.Parse(args[++i]);
                }
                else if (args[i] == "--specialties")
                {
                    mSpecialties = args[++i];
                }
                else
                {
                    mCodes.Add(args[i]);
                }
            }

            DSDict mDict = new MKWSMIDict().MIDict_GetDataOfDict();
            foreach (DSDict.tDictMedicalSubRow mRow in mDict.tDictMedicalSub)
            {
                if (mCodes.Contains(mRow.Dic_Code))
                {
                    mRow.XuanZe = 1;
                }
            }
            mDict.AcceptChanges();

            FormSelectZLSubject mForm = new FormSelectZLSubject();
            DialogResult mResult = mForm.ShowHzSelect(mDict.tDictFirstZLSubject, mDict.tDictMedicalSub,
                string.Empty, string.Empty, mSpecialties, mReadOnly, mUnitType);
            Console.WriteLine("DialogResult: " + mResult);
            Console.WriteLine("SelectedSubjectCode: " + mForm.SelectedSubjectCode);
            Console.WriteLine("SelectedSubjectName: " + mForm.SelectedSubjectName);
            Console.WriteLine("Sepcialties: " + mForm.Sepcialties);
        }
    }
}
