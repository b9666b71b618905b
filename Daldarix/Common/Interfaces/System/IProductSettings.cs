/*
 * Describes an installed product: its license and trial state, its related products, and its
 * publisher, product, flavour and executable names.
 */
using System.Collections.Generic;
using Daldarix.Common.Interfaces.Licensing;

namespace Daldarix.Common.Interfaces.System
{
    public interface IProductSettings
    {
        ILicense License { get; }

        List<IProductSettings> RelatedProducts { get; }

        bool InTrialMode { get; }

        string PublisherName { get; }

        string ProductName { get; }

        string ProductFlavour { get; }

        string ExeName { get; }
    }
}
