/*
 * Checks that the age bounds 18 and 66 are inclusive for the Person indexer's "Age" message, and
 * that a column other than "Age" gives an empty string.
 */
using System;
using WpfApplication135;
using Xunit;

public class PersonTests
{
    [Fact]
    public void AgeOutside18To66IsFlagged()
    {
        const string message = "Person's age should be between 18 and 66";
        Assert.Equal(message, new Person { Age = 17 }["Age"]);
        Assert.Equal(String.Empty, new Person { Age = 18 }["Age"]);
        Assert.Equal(String.Empty, new Person { Age = 66 }["Age"]);
        Assert.Equal(message, new Person { Age = 67 }["Age"]);
        Assert.Equal(String.Empty, new Person { Age = 67 }["Name"]);
    }
}
