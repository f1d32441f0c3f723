/*
 * Groups one role profile with a list of static profiles and has no behaviour of its own.
 */
using System.Collections.Generic;

namespace LorreNor.Configuration
{
    public sealed class StaticConfiguration
    {
        public ConfigurationProfile RoleProfile { get; set; }
        public List<ConfigurationProfile> StaticProfiles { get; set; }
    }
}
