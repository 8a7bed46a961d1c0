/*
 * Tests the generated MKWSMIDict client against the local service. Each operation is called both
 * directly and through its Async method and Completed event, both found by reflection from the
 * operation name. The returned typed DataSets are then checked row by row, and an unreachable URL
 * is checked to fail with WebException on both paths.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using Milevio.MI.Dict.WSMIDict;
using Xunit;

namespace Milevio.MI.Dict.Tests
{
    public class MKWSMIDictTests
    {
        /// <summary>
        /// Per the expectations below, the organ row for Dongcheng has Layer_Code 1101 and the one
        /// for Huangpu has 3101.
        /// </summary>
        const string Dongcheng = "6f1c2a10-0b8e-4a51-9d1e-3a6f0c8b1102";
        const string Huangpu = "6f1c2a10-0b8e-4a51-9d1e-3a6f0c8b3102";

        /// <summary>
        /// Keeps the Completed event's arguments and signals Done so the test thread can wait for
        /// them.
        /// </summary>
        class Waiter
        {
            public AsyncCompletedEventArgs Args;
            public readonly ManualResetEvent Done = new ManualResetEvent(false);

            public void OnCompleted(object sender, AsyncCompletedEventArgs e)
            {
                Args = e;
                Done.Set();
            }
        }

        /// <summary>Starts the operation's Async method and waits for its Completed event.</summary>
        static AsyncCompletedEventArgs Completed(MKWSMIDict client, string operation, params object[] args)
        {
            // With no synchronization context, the Completed event is raised on a pool thread
            // instead of being posted to a context that the waiting thread would block.
            SynchronizationContext.SetSynchronizationContext(null);
            Waiter mWaiter = new Waiter();
            EventInfo mEvent = typeof(MKWSMIDict).GetEvent(operation + "Completed");
            mEvent.AddEventHandler(client, Delegate.CreateDelegate(mEvent.EventHandlerType, mWaiter, typeof(Waiter).GetMethod("OnCompleted")));
            // The overload is chosen by the runtime types of the arguments, so none of them may be
            // null.
            typeof(MKWSMIDict).GetMethod(operation + "Async", args.Select(a => a.GetType()).ToArray()).Invoke(client, args);
            // Fails the test if Completed is not raised within 20 seconds.
            Assert.True(mWaiter.Done.WaitOne(20000));
            return mWaiter.Args;
        }

        static object Result(AsyncCompletedEventArgs e)
        {
            // Each operation has its own args type, so Result is read by reflection.
            return e.GetType().GetProperty("Result").GetValue(e);
        }

        static MKWSMIDict ClientWithHeader()
        {
            MKWSMIDict mClient = Service.Client();
            // The header values are arbitrary, since the service does not check headers.
            mClient.MKSoapHeaderValue = new MKSoapHeader { UserId = Guid.NewGuid(), KeyResult = "key" };
            return mClient;
        }

        [Fact]
        public void GetDataOfDictReturnsTheTypedSubjectDictionary()
        {
            MKWSMIDict mClient = ClientWithHeader();
            foreach (DSDict mDict in new[] { mClient.MIDict_GetDataOfDict(), (DSDict)Result(Completed(mClient, "MIDict_GetDataOfDict")) })
            {
                Assert.Equal(8, mDict.tDictFirstZLSubject.Rows.Count);
                Assert.Equal(28, mDict.tDictMedicalSub.Rows.Count);
                Assert.Equal("03.08", ((DSDict.tDictMedicalSubRow[])mDict.tDictMedicalSub.Select("Dic_Depose = '1'"))[0].Dic_Code);
            }
        }

        [Theory]
        [InlineData("MIDictSys_GetDataOfOrgan", Dongcheng, null, "tDictOrgan:1101 tDictRegion:11,1101,1102,31,3101")]
        [InlineData("MIDictSys_GetAllProvinceOrgan", Dongcheng, "31", "tDictOrgan:31,3101 tDictRegion:31,3101")]
        [InlineData("MIDictSys_GetDataOfRegion", null, "1101", "tDictOrgan:1101 tDictRegion:1101")]
        [InlineData("MIDictSys_GetDataOfDictSys", Huangpu, "31", "tDictOrgan:3101 tDictRegion:31,3101")]
        public void SystemDictionariesKeepTheRowsTheArgumentsSelect(string operation, string organId, string layerCode, string expected)
        {
            // Null arguments are dropped so the list matches the operation's parameters and the
            // overload lookup by type.
            object[] mArgs = new object[] { organId == null ? null : (object)new Guid(organId), layerCode }.Where(a => a != null).ToArray();
            MKWSMIDict mClient = ClientWithHeader();
            DataSet mSync = (DataSet)typeof(MKWSMIDict).GetMethod(operation).Invoke(mClient, mArgs);
            DataSet mAsync = (DataSet)Result(Completed(mClient, operation, mArgs));
            foreach (DataSet mDictSys in new[] { mSync, mAsync })
            {
                Assert.IsType<DSDictSys>(mDictSys);
                Assert.Equal(expected, string.Join(" ", mDictSys.Tables.Cast<DataTable>().Select(t =>
                    t.TableName + ":" + string.Join(",", t.Rows.Cast<DataRow>().Select(r => r["Layer_Code"])))));
            }
        }

        [Fact]
        public void UnreachableServiceFailsWithWebException()
        {
            // Nothing listens on port 1, so the connection fails.
            MKWSMIDict mClient = new MKWSMIDict { Url = "http://localhost:1/MKWSMIDict.asmx" };
            Assert.Throws<WebException>(() => mClient.MIDict_GetDataOfDict());
            MIDict_GetDataOfDictCompletedEventArgs mCompleted = (MIDict_GetDataOfDictCompletedEventArgs)Completed(mClient, "MIDict_GetDataOfDict");
            Assert.IsType<WebException>(mCompleted.Error);
            // Reading Result when Error is set throws TargetInvocationException instead of
            // returning null.
            Assert.Throws<TargetInvocationException>(() => mCompleted.Result);
        }
    }
}
