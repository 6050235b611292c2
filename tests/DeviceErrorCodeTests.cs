/*
 * Each name of eDeviceErrorCodeX must parse and print back as itself, which fails if two names
 * share a value.
 */
using System;
using GalriLio;
using Xunit;

namespace GalriLio.Tests
{
    public class DeviceErrorCodeTests
    {
        [Fact]
        public void EachCodeShowsItsOwnName()
        {
            foreach (string name in Enum.GetNames(typeof(eDeviceErrorCodeX)))
            {
                Assert.Equal(name, Enum.Parse(typeof(eDeviceErrorCodeX), name).ToString());
            }
        }
    }
}
