/*
 * Checks that a Therapist's broken rules are re-evaluated as Name and Code change. Two broken
 * rules give their messages one per line, in rule order. An empty name breaks the required rule,
 * and valid values leave the list empty.
 */
using Xunit;

namespace PeldaRix.Tests.FENRERA
{
    public class ValidationTests
    {
        [Fact]
        public void BrokenRulesFollowThePropertyChanges()
        {
            Therapist therapist = new Therapist();
            therapist.Name = "A name far too long";
            therapist.Code = "abc";

            Assert.False(therapist.IsValid);
            // The expected text is written with \r\n and then converted to Environment.NewLine, so
            // it matches on any platform.
            Assert.Equal("Name cannot exceed 10 characters.\r\nThe code must be upper case".Replace("\r\n", System.Environment.NewLine),
                therapist.BrokenRules.ToString());

            therapist.Name = "";
            Assert.Contains("Name is required.", therapist.BrokenRules.ToString());

            therapist.Name = "Short";
            therapist.Code = "ABC";
            Assert.True(therapist.IsValid);
            Assert.Equal("", therapist.BrokenRules.ToString());
        }
    }
}
