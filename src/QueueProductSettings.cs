/*
 * Holds the queue client's product identity and license state. Fixed product and publisher names
 * and the assembly name serve as identity, alongside the acquired license with its trial flag and
 * a lazily built list of related products.
 */
using System.Collections.Generic;
using System.Reflection;
using Daldarix.Common.AppFramework.ProductSettings;
using Daldarix.Common.Base.Diagnostics;
using Daldarix.Common.Interfaces.Licensing;
using Daldarix.Common.Interfaces.System;

namespace Daldarix.Applications.Queue
{
    public class QueueProductSettings : IProductSettings
    {
        private List<IProductSettings> _relatedProducts;

        public void SetAcquiredLicense(ILicense acquiredLicense)
        {
            License = acquiredLicense;
            // A null license clears License but leaves InTrialMode at its previous value.
            if (License != null)
            {
                InTrialMode = License.IsTrialLicense;
            }
        }

        public ILicense License { get; private set; }

        public List<IProductSettings> RelatedProducts
        {
            get
            {
                // The list is built on first read, filled by the helper, and the same instance is
                // returned afterwards.
                if (_relatedProducts == null)
                {
                    _relatedProducts = new List<IProductSettings>();
                    RelatedProductsHelper.CheckAndAddQueueService(_relatedProducts);
                }
                return _relatedProducts;
            }
        }

        public bool InTrialMode { get; private set; }

        public string PublisherName
        {
            get { return ProductVersionUtil.PublisherName; }
        }

        public string ProductName { get { return "QueueClient"; } }

        public string ProductFlavour { get { return string.Empty; } }

        /// <summary>
        /// Uses the simple name of the assembly containing this class, without a file extension.
        /// </summary>
        public string ExeName { get { return Assembly.GetExecutingAssembly().GetName().Name; } }
    }
}
