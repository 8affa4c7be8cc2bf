/*
 * xUnit tests checking that the HTML renderer returns a component's text and rethrows rendering
 * exceptions, that SortDirection.Parse matches names case-insensitively and rejects unknown ones,
 * and that TriggerType.Create maps back every Trigger and rejects undefined values.
 */
#:package xunit.v3@3.2.2
#:project src
using AntDesign;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Abstractions;
using Xunit;

public class Tests
{
    class Hello : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder) => builder.AddContent(0, "Hello");
    }

    class Broken : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder) => throw new InvalidOperationException("broken");
    }

    /// <summary>
    /// Uses an empty service provider and a null logger, which is enough for components that inject
    /// nothing.
    /// </summary>
    class TestRenderer() : HtmlRenderer(new ServiceCollection().BuildServiceProvider(), NullLoggerFactory.Instance)
    {
        /// <summary>
        /// Runs on the renderer's dispatcher, where renderer calls must be made; the first frame of
        /// Hello is its single text frame.
        /// </summary>
        public Task<string> Render(IComponent component) => Dispatcher.InvokeAsync(async () =>
        {
            var id = AssignRootComponentId(component);
            await RenderRootComponentAsync(id);
            return GetCurrentRenderTreeFrames(id).Array[0].TextContent;
        });
    }

    [Fact]
    public async Task HtmlRendererRendersAndRethrows()
    {
        Assert.Equal("Hello", await new TestRenderer().Render(new Hello()));
        var error = await Assert.ThrowsAsync<InvalidOperationException>(() => new TestRenderer().Render(new Broken()));
        Assert.Equal("broken", error.Message);
    }

    [Fact]
    public void SortDirectionParseIgnoresCase()
    {
        // Assert.Same requires the existing static instance, not an equal copy.
        Assert.Same(SortDirection.Descending, SortDirection.Parse("descending"));
        Assert.Throws<InvalidOperationException>(() => SortDirection.Parse("sideways"));
    }

    [Fact]
    public void TriggerTypeCreateFindsEachTrigger()
    {
        foreach (var trigger in Enum.GetValues<Trigger>())
            Assert.Equal(trigger, TriggerType.Create(trigger).Trigger);
        // 99 lies outside the four defined members, so Create is expected to throw.
        Assert.Throws<InvalidOperationException>(() => TriggerType.Create((Trigger)99));
    }
}
