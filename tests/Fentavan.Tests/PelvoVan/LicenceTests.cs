/*
 * Asks the licence factory for every kind of check while no licence file and no dongle exist, and
 * expects each to refuse: the file analysis fails with no data, the dongle status is a failed
 * login, a policy is not granted, and a fresh registration is invalid and grants no role.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ELTATO.DataTransform;
using ELTATO.DataTransform.Optimize;
using pelvoVan.Application.Enums;
using Xunit;

namespace Fentavan.Tests.PelvoVan
{
    /// <summary>
    /// Licence checks with no dongle present (the SuperDog and Aladdin.HASP stand-ins).
    /// </summary>
    public class LicenceTests
    {
        [Fact]
        public void Without_a_licence_file_or_dongle_the_order_import_licence_is_refused()
        {
            // The file sits in a random folder that is never created, so it cannot exist.
            var missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "EAI.Key");

            var result = AnalysisLicenseFactory.AnalysisLiscenseFile(missing);

            Assert.Equal(OptimizeResultType.Failed, result.ResultType);
            Assert.Null(result.Data);
        }

        [Fact]
        public void The_hardware_key_and_the_registration_refuse_without_a_dongle()
        {
            Assert.Equal(LicenseKeyStatus.LoginFailed, AnalysisLicenseFactory.CheckDogLicenseStatus());
            Assert.False(AnalysisLicenseFactory.IsGrantedPolicyAsync("Report.Print"));

            // A unique name means no earlier registration can match it.
            var registration = RegisterFactory.Create("pelvo-test-" + Guid.NewGuid().ToString("N"));
            Assert.False(registration.IsValidate);
            Assert.False(registration.IsPermissionInRole("Optimize"));
        }
    }
}
