/*
 * Reads timer definitions from an XML file and creates one Windows Forms timer for each "timer"
 * element, using the element's interval. On each tick, the timer passes the element's name,
 * namespace, classname and method attributes to AssemblyDll.LoadDll. ReadXml fills both the timer
 * list and the hashtable before the constructor enables any timer. The tick handler finds its
 * settings by using the sending timer as the hashtable key. The finalizer unloads the DLL and
 * disposes the listed timers.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using PublicClass;
using OperClass;

namespace TimeClass
{
    public class TimeClass
    {

        public String FileName
        {
            get
            {
                return strFileName;
            }
            set
            {
                strFileName = value;
            }
        }

        /// <summary>
        /// Keeps every created timer so that the constructor can enable them and the finalizer can
        /// dispose them.
        /// </summary>
        private List<Timer> ListTimerObj = new List<Timer>();
        /// <summary>
        /// Maps each Timer instance, as the key, to its boxed DllInfo.
        /// </summary>
        private Hashtable mytable = new Hashtable();
        private AssemblyDll AssemblyDllObj = new AssemblyDll();
        /// <summary>
        /// A relative path, so it resolves against the process's current directory.
        /// </summary>
        private String strFileName = @"..\etc\timer.xml";
        /// <summary>
        /// Holds the attribute values of one timer element as raw strings. Only Interval gets
        /// converted, and only when the timer is built.
        /// </summary>
        private struct DllInfo
        {
            public String DllName;
            public String Namespace;
            public String ClassName;
            public String MethodName;
            public String Interval;
        }

        private TimeClass()
        {
            // Timers are enabled only after ReadXml has registered every timer and its Tick
            // handler.
            ReadXml();
            for (int i = 0; i < ListTimerObj.Count; i++)
            {
                ListTimerObj[i].Enabled = true;
            }
        }
        ~TimeClass()
        {
            AssemblyDllObj.UnLoadDll();
            AssemblyDllObj = null;
            for (int i = ListTimerObj.Count, j = 0; j < i; j++)
            {
                ListTimerObj[j].Dispose();
            }
        }

        private void ReadXml()
        {
            OperXml OperXmlObj = new OperXml();
            try
            {
                // Any exception from loading the file or converting an interval leaves the
                // constructor. Timers added before the failure stay in the list.
                OperXmlObj.ImportXml(FileName);
                System.Xml.XmlNodeList flaglist = OperXmlObj.GetNodeList("timer");
                for (int i = 0;i < flaglist.Count ;i++ )
                {
                    // Skips nodes that are not elements, such as comments.
                    if (flaglist.Item(i) is System.Xml.XmlElement)
                    {
                        System.Xml.XmlElement flag = (System.Xml.XmlElement)flaglist.Item(i);
                        DllInfo dllinfo = new DllInfo();
                        dllinfo.DllName = flag.GetAttribute("name");
                        dllinfo.Namespace = flag.GetAttribute("namespace");
                        dllinfo.ClassName = flag.GetAttribute("classname");
                        dllinfo.MethodName = flag.GetAttribute("method");
                        dllinfo.Interval = flag.GetAttribute("interval");

                        Timer timertemp = new Timer();
                        // The interval is in milliseconds, so interval="1000" ticks once per
                        // second. A missing attribute gives an empty string, which makes
                        // Convert.ToInt32 throw FormatException.
                        timertemp.Interval = System.Convert.ToInt32(dllinfo.Interval);
                        timertemp.Tick+=new EventHandler(timer_Tick);

                        ListTimerObj.Add(timertemp);
                        mytable.Add(timertemp, dllinfo);
                    }
                }
            }
            finally
            {
                OperXmlObj = null;
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // Ignores any sender that was never registered in the table.
            if (mytable.Contains(sender))
            {
                AssemblyDllObj.LoadDll(((DllInfo)mytable[sender]).DllName,
                    ((DllInfo)mytable[sender]).Namespace, ((DllInfo)mytable[sender]).ClassName,
                    ((DllInfo)mytable[sender]).MethodName, null);
            }
        }
    }
}
