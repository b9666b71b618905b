/*
 * Adds a QueueService entry to a caller's list of related products, but only when QueueService.exe
 * is in the application's base directory. The entry is a private, fixed settings object: no
 * license, not in trial mode, an empty flavour, an empty list of its own related products, the
 * shared publisher name, and "QueueService" as both product and executable name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Daldarix.Common.Base.Diagnostics;
using Daldarix.Common.Interfaces.Licensing;
using Daldarix.Common.Interfaces.System;

namespace Daldarix.Common.AppFramework.ProductSettings
{
    public static class RelatedProductsHelper
    {
        /// <summary>
        /// Duplicates are not checked, so calling this twice on the same list adds two entries.
        /// </summary>
        public static void CheckAndAddQueueService(List<IProductSettings> relatedProducts)
        {
            if (File.Exists(Path.Combine(AppContext.BaseDirectory, "QueueService.exe")))
            {
                relatedProducts.Add(new QueueServiceProductSettings());
            }
        }

        private class QueueServiceProductSettings : IProductSettings
        {
            public ILicense License { get; }

            public List<IProductSettings> RelatedProducts { get; } = new List<IProductSettings>();

            public bool InTrialMode { get; }

            public string PublisherName { get { return ProductVersionUtil.PublisherName; } }

            public string ProductName { get { return "QueueService"; } }

            public string ProductFlavour { get; } = string.Empty;

            public string ExeName { get { return "QueueService"; } }
        }
    }
}
