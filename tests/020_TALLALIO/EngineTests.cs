/*
 * Tests the TALLALIO engine view model against the first endpoint that ApoService.Current reports.
 * The tests run in the ApoService collection, one at a time, because they share that service and
 * the stored endpoint values. Sliders show percentages while the endpoint stores fractions: 80 on
 * a slider is stored as 0.8, and 0.25 set on the service reads back as 25. The tests cover one
 * user parameter, the power switch, and a profile being copied, renamed, selected, reset and
 * deleted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TALLALIO;
using Xunit;

namespace Tests.Engine
{
    /// <summary>
    /// Runs the engine view model against the stand-in audio device's first output: the sliders,
    /// EQ and power switch it supports, and a default profile.
    /// </summary>
    [Collection("ApoService")]
    public class EngineTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, and this field initializer runs before the
        /// constructor's Restore.
        /// </summary>
        private readonly string endpointId = ApoService.Current.GetEndpointIds()[0];

        public EngineTests()
        {
            // Brings the stored endpoint values back to the defaults that each test's first
            // asserts expect, such as 50 for bass and power on.
            AudioEndpoints.Restore();
        }

        /// <summary>
        /// The engine as its host makes it: with the UI dispatcher set, so the scene model it
        /// creates (BeldaZa.MainModel) lists the endpoints and keeps the selection.
        /// </summary>
        private static ViewModel NewViewModel()
        {
            return new ViewModel { UIThreadDispatcher = new SyncDispatcher() };
        }

        [Fact]
        public void UserParameterSetThroughItsViewModelReachesTheEndpointAndReadsBack()
        {
            var vm = NewViewModel();
            UserParamViewModel bass = vm.UserParamViewModels.Single(p => p.UserParamID == USER_PARAM_ID.BASS);
            Assert.Equal(50.0, bass.Value, 3);

            // The setter writes through to the endpoint as a fraction: 80 becomes 0.8.
            bass.Value = 80;
            Assert.Equal(0.8f, AudioEndpoints.Stored(endpointId, USER_PARAM_ID.BASS), 3);

            // A change made on the service side must reach the existing view model, so values flow
            // in both directions.
            ApoService.Current.SetUserParameter(endpointId, (int)USER_PARAM_ID.BASS, 0.25f);
            Assert.Equal(25.0, bass.Value, 3);
            Assert.Equal(0.25f, AudioEndpoints.Stored(endpointId, USER_PARAM_ID.BASS), 3);
        }

        [Fact]
        public void PowerSwitchOfTheViewModelReachesTheEndpoint()
        {
            var vm = NewViewModel();
            Assert.True(vm.IsPowerOn);

            // Switching power off stores 0 for POWER_ON and must also update EndpointInfo.
            vm.IsPowerOn = false;

            Assert.Equal(0f, AudioEndpoints.Stored(endpointId, USER_PARAM_ID.POWER_ON));
            Assert.False(vm.EndpointInfo.IsPowerOn);
        }

        [Fact]
        public void ProfileIsCopiedRenamedSelectedResetAndDeleted()
        {
            var vm = NewViewModel();
            UserParamViewModel voice = vm.UserParamViewModels.Single(p => p.UserParamID == USER_PARAM_ID.VOICE);
            Assert.Equal(new[] { "Default" }, vm.UserProfiles);

            // P2 starts as a copy of the current Default profile. The alias only sets a display
            // name, so the profile list keeps the id P2.
            vm.APOEndpoint.CopyUserProfile(vm.UserProfile, "P2");
            vm.APOEndpoint.SetUserProfileAlias("P2", "Mine");
            Assert.Equal(new[] { "Default", "P2" }, vm.UserProfiles);
            Assert.Equal("Mine", vm.EndpointInfo.UserProfileAliases["P2"]);

            vm.UserProfile = "P2";
            string current;
            ApoService.Current.GetUserProfile(endpointId, out current);
            Assert.Equal("P2", current);

            // 90 is stored as 0.9; the reset then brings the endpoint back to 0.5 and the slider
            // back to 50.
            voice.Value = 90;
            vm.ResetUserParameters();
            Assert.Equal(0.5f, AudioEndpoints.Stored(endpointId, USER_PARAM_ID.VOICE), 3);
            Assert.Equal(50.0, voice.Value, 3);

            // The test deletes the selected profile, expecting Default to become current again.
            // Default's voice was never changed, so the 10 set here must not remain.
            voice.Value = 10;
            vm.APOEndpoint.DeleteUserProfile("P2");
            Assert.Equal(new[] { "Default" }, vm.UserProfiles);
            Assert.Equal("Default", vm.UserProfile);
            Assert.Equal(50.0, voice.Value, 3);
        }
    }

    /// <summary>
    /// The name matches the Collection attribute above. DisableParallelization also keeps these
    /// tests from running alongside other collections.
    /// </summary>
    [CollectionDefinition("ApoService", DisableParallelization = true)]
    public class ApoServiceCollection
    {
    }
}
