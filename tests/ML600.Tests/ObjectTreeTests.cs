/*
 * Walks the object tree of a connected ML600 by reflection and checks that each part's ObjectInfo
 * reports the same name as the property the part was reached by. The StandIn fixture keeps the
 * simulator running for DaisyChain to connect to. Walk records the name each part type answered,
 * and the test then checks that every listed part type was reached.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Quasavel.ML600;
using Quasavel.MicroLab;
using Xunit;

namespace ML600.Tests
{
    [Collection("stand-in")]
    public class ObjectTreeTests
    {
        readonly StandIn mStandIn;

        public ObjectTreeTests(StandIn standIn)
        {
            mStandIn = standIn;
        }

        /// <summary>Follows every getter that returns another part, depth first, and asks each part for its object info.</summary>
        static void Walk(object part, string name, Dictionary<string, string> namesByPart, List<string> wrong)
        {
            // The address is read only to identify the part in a mismatch message.
            string address = (string)part.GetType().GetProperty("Address").GetValue(part, null);
            // Chooses the ObjectInfo overload with four parameters. The first out argument holds
            // the name.
            MethodInfo objectInfo = Array.Find(part.GetType().GetMethods(), m => m.Name == "ObjectInfo" && m.GetParameters().Length == 4);
            object[] args = new object[4];
            objectInfo.Invoke(part, args);
            // The key is the type name, so a type that is reached more than once keeps its last
            // answer.
            namesByPart[part.GetType().Name] = (string)args[0];
            if ((string)args[0] != name)
                wrong.Add(string.Format("{0} at {1} answered '{2}', not '{3}'", part.GetType().Name, address, args[0], name));
            foreach (PropertyInfo property in part.GetType().GetProperties())
            {
                // Follows only properties without an index whose type is nested in ML600System.
                // The "+" in FullName marks a nested type.
                if (property.GetIndexParameters().Length == 0 && property.PropertyType.DeclaringType != null &&
                    property.PropertyType.FullName.StartsWith(typeof(ML600System).FullName + "+"))
                {
                    Walk(property.GetValue(part, null), property.Name, namesByPart, wrong);
                }
            }
        }

        [Fact]
        public void J21_EveryPartAnswersWithItsOwnName()
        {
            DaisyChain chain = new DaisyChain();
            chain.Connect("127.0.0.1");
            try
            {
                Dictionary<string, string> namesByPart = new Dictionary<string, string>();
                List<string> wrong = new List<string>();
                // The root is reached without a property, so its expected name is given here as
                // "ML600".
                Walk(chain.ML600s[0].Instrument, "ML600", namesByPart, wrong);
                Assert.Empty(wrong);
                string[] parts = { "CML600Root", "CMainCpu", "CFpgaCpu", "CLuaCpu", "CML600Remoting", "CPumps", "CPump",
                    "CSyringe", "CValve", "CAxis", "CFrontPanel", "CMethodExecuter", "CIo", "CTest", "CNVConfiguration",
                    "CNVPumpConfiguration", "CNVSyringeConfiguration", "CNVValveConfiguration", "CNVValveCalibration", "CNVPoeConfiguration" };
                Assert.Empty(Array.FindAll(parts, p => !namesByPart.ContainsKey(p)));
            }
            finally
            {
                // Disconnects even when an assertion fails, so later tests in the collection find
                // the simulator free.
                chain.Disconnect();
            }
        }
    }
}
