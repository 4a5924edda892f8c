using Xunit;

public class JobTests
{
    static string Run(string input)
    {
        // These totals are static, so they would carry over between runs in one process unless
        // reset here.
        PlayerManager.health = food.health = 100;
        var output = new StringWriter();
        // Console input and output are swapped for the whole process, so the program reads this
        // input until it ends.
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        // Runs the top-level program with no arguments.
        typeof(Program).Assembly.EntryPoint.Invoke(null, [new string[0]]);
        return output.ToString();
    }

    [Fact]
    public void HealthDrainsFromSecondSevenWithBothTriggersAtFifty()
    {
        Assert.Equal("health bar: 99\npet animator: happy\nhunger bar: 98\n", Run("wait 8\n"));
        Assert.Contains("bar: 50\npet animator: sad\npet animator: happy\n", Run("wait 57\n"));
    }

    [Fact]
    public void FoodDrainsTwiceAsFastAndIsSadAtFifty() =>
        Assert.EndsWith("hunger bar: 50\npet animator: sad\n", Run("wait 32\n"));

    [Fact]
    public void HeartAddsFiveASecondWhileHeld() =>
        Assert.StartsWith("health bar: 109\n", Run("OnMouseDown heart\nwait 2\nOnMouseUp heart\nwait 6\n"));

    [Fact]
    public void FeedingAddsFiveASecondUntilRelease()
    {
        Assert.Equal("enter\nEnter\nhealth bar: 99\npet animator: happy\nhunger bar: 113\n",
            Run("OnTriggerEnter2D apple\nwait 3\nOnMouseUp apple\nwait 5\n"));
        Assert.EndsWith("hunger bar: 113\n", Run("OnTriggerEnter2D apple\nOnTriggerEnter2D apple\nwait 3\ndrag 1 1\nwait 5\n"));
    }

    [Fact]
    public void DragMovesTheFood() => Assert.Equal("BEGIN DRAG\nend drag\napple at 120 80\n", Run("drag 120 80\n"));

    [Fact]
    public void TheNotificationButtonSends() =>
        Assert.Equal("com.zeljkosassets.notifications.Notifier.sendNotification(Test Name, Test Title, Test Label, 5)\n",
            Run("click Send Notification in 5 seconds\n"));
}
