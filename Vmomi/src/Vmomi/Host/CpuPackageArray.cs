using VirtualInfrastructure;

namespace Vmomi.Host
{
    /// <summary>
    /// Typed list of CPU packages, cast on each indexed read.
    /// </summary>
    public class CpuPackageArray : ArrayObject
    {
        public CpuPackage this[int index] { get { return (CpuPackage)GetElement(index); } }
        public void Append(CpuPackage item) { base.Append(item); }
        public void Remove(CpuPackage item) { base.Remove(item); }
    }
}
