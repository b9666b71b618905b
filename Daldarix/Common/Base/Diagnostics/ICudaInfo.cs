/*
 * Describes CUDA support: whether the information is valid, the device count, the driver and
 * runtime versions, and each device's name and compute capability.
 */
namespace Daldarix.Common.Base.Diagnostics
{
    public interface ICudaInfo
    {
        bool IsValid { get; }

        int DeviceCount { get; }

        int DriverVersion { get; }

        int RuntimeVersion { get; }

        int ComputeCapabilityMajorVersion(int device);

        int ComputeCapabilityMinorVersion(int device);

        string DeviceName(int device);
    }
}
