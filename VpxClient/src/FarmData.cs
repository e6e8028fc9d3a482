/*
 * Holds a path and three integer scores for each host, along with three IComparer classes that
 * each order HostData objects by one score, from highest to lowest.
 */
using System;
using System.Collections;

namespace VpxClient
{
    public class HostData
    {
        public string Path = "";
        public int Value = 0;
        public int Contention = 0;
        public int Volatility = 0;
    }

    public class HostDataValueComparer : IComparer
    {
        /// <summary>
        /// Swapping the operands gives descending order: with Value 3 for x and 7 for y,
        /// 7.CompareTo(3) is positive, so x sorts after y. Both arguments must be HostData, or the
        /// casts throw.
        /// </summary>
        int IComparer.Compare(object x, object y)
        {
            HostData hostDataX = (HostData)x;
            HostData hostDataY = (HostData)y;

            // Sort in descending order
            return hostDataY.Value.CompareTo(hostDataX.Value);
        }
    }

    public class HostDataContentionComparer : IComparer
    {
        int IComparer.Compare(object x, object y)
        {
            HostData hostDataX = (HostData)x;
            HostData hostDataY = (HostData)y;

            // Sort in descending order
            return hostDataY.Contention.CompareTo(hostDataX.Contention);
        }
    }

    public class HostDataVolatilityComparer : IComparer
    {
        int IComparer.Compare(object x, object y)
        {
            HostData hostDataX = (HostData)x;
            HostData hostDataY = (HostData)y;

            // Sort in descending order
            return hostDataY.Volatility.CompareTo(hostDataX.Volatility);
        }
    }
}
