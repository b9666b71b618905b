/*
 * Tests QueueProductSettings. Trial mode follows the most recently set non-null license. The
 * related products include the QueueService entry only when QueueService.exe is in the test's base
 * directory at construction.
 */
using System;
using System.IO;
using Daldarix.Common.Interfaces.Licensing;
using Xunit;

namespace Daldarix.Applications.Queue.Tests
{
    public class QueueProductSettingsTests
    {
        /// <summary>
        /// Settable stub, so each call can pick the trial flag.
        /// </summary>
        private class License : ILicense
        {
            public bool IsTrialLicense { get; set; }
        }

        [Fact]
        public void AcquiredLicenseSetsTrialMode()
        {
            QueueProductSettings settings = new QueueProductSettings();
            settings.SetAcquiredLicense(new License { IsTrialLicense = true });
            Assert.True(settings.InTrialMode);
            settings.SetAcquiredLicense(new License());
            Assert.False(settings.InTrialMode);
            settings.SetAcquiredLicense(new License { IsTrialLicense = true });
            // A null license clears License but leaves InTrialMode at its previous value of true.
            settings.SetAcquiredLicense(null);
            Assert.Null(settings.License);
            Assert.True(settings.InTrialMode);
        }

        [Fact]
        public void RelatedProductsHoldTheQueueServiceOnlyWhenInstalled()
        {
            string service = Path.Combine(AppContext.BaseDirectory, "QueueService.exe");
            // Deleted first, so the empty case holds even if an earlier run left the file behind.
            File.Delete(service);
            QueueProductSettings settings = new QueueProductSettings();
            Assert.Empty(settings.RelatedProducts);
            // Each read returns the same list object.
            Assert.Same(settings.RelatedProducts, settings.RelatedProducts);

            File.WriteAllText(service, string.Empty);
            QueueProductSettings installed = new QueueProductSettings();
            Assert.Equal("QueueService", Assert.Single(installed.RelatedProducts).ProductName);
            // Removed so later tests and runs start without the service present.
            File.Delete(service);
        }
    }
}
