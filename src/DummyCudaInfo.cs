/*
 * Supplies an ICudaInfo that reports no usable device. It is never valid and counts zero devices.
 * For any index passed, the per-device queries return -1 or an empty name.
 */
using System;
using Daldarix.Common.Base.Diagnostics;

namespace Daldarix.Applications.Queue
{
    public class DummyCudaInfo : ICudaInfo
    {
        public bool IsValid
        {
            get { return false; }
        }

        public int DeviceCount
        {
            get { return 0; }
        }

        public int DriverVersion
        {
            get { throw new NotImplementedException(); }
        }

        public int RuntimeVersion
        {
            get { throw new NotImplementedException(); }
        }

        public int ComputeCapabilityMajorVersion(int device)
        {
            return -1;
        }

        public int ComputeCapabilityMinorVersion(int device)
        {
            return -1;
        }

        public string DeviceName(int device)
        {
            return string.Empty;
        }
    }
}
