/*
 * Creates the carrier-specific RtsCsPreassignedNum subclass for an RtsExpressCode by loading its
 * assembly by name through reflection.
 */
using Edb_PreassignedNum;
using MeldeNix_RTS.RtsDomain;
using MeldeNix_RTS.RtsEnum;
using System;
using System.Windows.Forms;
using System.Reflection;

namespace MeldeNix
{
    public class CsPreassignedNumFactory
    {
        public static RtsCsPreassignedNum GetTrackingPreassignedNum(RtsExpressCode expressCode)
        {
            try
            {
                // For code X, loads assembly Edb_X_PreassignedNum and type
                // Edb_X_PreassignedNum.XPreassignedNum, which needs a public parameterless
                // constructor.
                string package = "Edb_" + expressCode.ToString() + "_PreassignedNum";
                string className = package + "." + expressCode.ToString() + "PreassignedNum";
                Assembly assembly = Assembly.Load(package);
                Type type = assembly.GetType(className);
                Object instance = Activator.CreateInstance(type);
                return (RtsCsPreassignedNum)instance;
            }
            catch (Exception)
            {
                // Any failure, such as a missing assembly or type, no usable constructor or a
                // failed cast, yields null, so callers must check.
                return null;
            }
        }
    }
}
