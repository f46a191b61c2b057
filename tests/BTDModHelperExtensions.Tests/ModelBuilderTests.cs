using System.Linq;
using BTD_Mod_Helper.Extensions;
using Il2CppAssets.Scripts.Models.Map;
using Il2CppAssets.Scripts.Models.Towers;
using Xunit;

namespace BTDModHelperExtensions.Tests;

public class ModelBuilderTests
{
    [Fact]
    public void BuildersPassArgsToTheConstructorThenWriteTheSetOptionsAndRunOnCreate()
    {
        // constructor arguments in the constructor's order, not the Args' order; set options written
        var chilled = CreateChilledModelExt.Create(new()
        {
            name = "Frost", multiplier = 0.25f, pierceCost = 3, affectMoab = true, collisionPass = 2
        });
        Assert.Equal(("Frost", 0.25f, 3f), (chilled.name, chilled.multiplier, chilled.pierceCost));
        Assert.True(chilled.affectMoab);
        Assert.Equal(2, chilled.collisionPass);

        // an option at its default keeps the constructor's value
        var plain = CreateChilledModelExt.Create();
        Assert.False(plain.affectMoab);
        Assert.Equal(0, plain.lifespanFrames);

        // a plain array reaches the model as the game's array
        var splitter = CreateSplitterModelExt.Create(new() { paths = ["Red", "Blue"] });
        Assert.Equal(["Red", "Blue"], splitter.paths);

        // the lightning builder takes fewer than its constructor's nine display slots
        var lightning = CreateCreateLightningEffectModelExt.Create(new() { displayLengths = [1f, 2f] });
        Assert.Equal((2f, 0f), (lightning.displayLength1, lightning.displayLength2));

        // TowerModel's OnCreate refreshes the target providers from the target types
        TargetType first = new(), strong = new();
        var tower = CreateTowerModelExt.Create(new() { baseId = "DartMonkey", targetTypes = [first, strong] });
        Assert.Equal(("DartMonkey", 100f), (tower.baseId, tower.cost));
        Assert.Equal([first, strong], tower.targetProviders);
    }

    [Fact]
    public void EveryBuilderCreatesItsModel()
    {
        var creates = typeof(ModelArgs<>).Assembly.GetTypes()
            .Where(t => t.Name.StartsWith("Create") && t.Name.EndsWith("Ext"))
            .Select(t => t.GetMethod("Create", []))
            .Where(m => m != null)
            .ToList();

        Assert.Equal(922, creates.Count);
        foreach (var create in creates)
            Assert.IsType(create.ReturnType, create.Invoke(null, null));
    }
}
