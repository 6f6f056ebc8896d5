/*
 * Exercises the drag-and-drop helpers inside the test process, without the host: objects are built
 * directly, and Engine.Frame advances them.
 */
using UnityEngine;
using Xunit;

/// <summary>The drag-and-drop pieces on their own, in this process, with the engine stand-in.</summary>
public class PiecesTests
{
	/// <summary>
	/// UIDragDropRoot.root follows the newest enabled component. Deactivating the older object
	/// leaves it on the newer one, and disabling that component clears it to null.
	/// </summary>
	[Fact]
	public void DragDropRootTracksTheEnabledRoot ()
	{
		GameObject older = new GameObject("Older"), newer = new GameObject("Newer");
		older.AddComponent<UIDragDropRoot>();
		Assert.Same(older.transform, UIDragDropRoot.root);
		UIDragDropRoot root = newer.AddComponent<UIDragDropRoot>();
		Assert.Same(newer.transform, UIDragDropRoot.root);
		older.SetActive(false);
		Assert.Same(newer.transform, UIDragDropRoot.root);
		root.enabled = false;
		Assert.Null(UIDragDropRoot.root);
	}

	/// <summary>
	/// After one frame, a container with no reparentTarget points at its own transform, and one
	/// that already has a target keeps it.
	/// </summary>
	[Fact]
	public void DragDropContainerReparentsToItselfWithoutATarget ()
	{
		UIDragDropContainer alone = new GameObject("Alone").AddComponent<UIDragDropContainer>();
		UIDragDropContainer aimed = new GameObject("Aimed").AddComponent<UIDragDropContainer>();
		aimed.reparentTarget = alone.transform;
		Engine.Frame(null);
		Assert.Same(alone.transform, alone.reparentTarget);
		Assert.Same(alone.transform, aimed.reparentTarget);
	}
}
