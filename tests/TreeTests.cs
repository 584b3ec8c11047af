/*
 * Builds a four-node tree by hand around a sentinel head node. It checks that iterators step
 * through the nodes in order in both directions and that destroying or releasing the container
 * frees the tree. The head's _Left and _Right point to the first and last nodes and its _Parent to
 * the root. Empty child links point back to the head.
 */
using Xunit;

public unsafe class TreeTests
{
  /// <summary>
  /// Builds the tree 2 (1, 4 (3, -)) and returns its head; nodes holds the four in order.
  /// </summary>
  private static NativeLayout.TreeNode* Build(NativeLayout.TreeNode** nodes)
  {
    NativeLayout.TreeNode* head = New(null);
    // _Isnil marks the head as the sentinel where iteration ends.
    head->_Isnil = 1;
    for (int i = 0; i < 4; i++)
    {
      nodes[i] = New(head);
    }
    // The root is nodes[1] (value 2). head->_Left holds the leftmost node and head->_Right the
    // rightmost.
    head->_Parent = nodes[1];
    head->_Left = nodes[0];
    head->_Right = nodes[3];
    nodes[1]->_Parent = head;
    nodes[1]->_Left = nodes[0];
    nodes[1]->_Right = nodes[3];
    nodes[0]->_Parent = nodes[1];
    nodes[3]->_Parent = nodes[1];
    // nodes[2] (value 3) is the left child of nodes[3] (value 4), so in-order order is nodes[0]
    // through nodes[3].
    nodes[3]->_Left = nodes[2];
    nodes[2]->_Parent = nodes[3];
    return head;
  }

  private static NativeLayout.TreeNode* New(NativeLayout.TreeNode* head)
  {
    NativeLayout.TreeNode* node = (NativeLayout.TreeNode*)Module1.malloc((ulong)sizeof(NativeLayout.TreeNode));
    // Every link starts at the head, so unset children end at the sentinel; the head itself gets
    // null.
    node->_Left = head;
    node->_Parent = head;
    node->_Right = head;
    node->_Isnil = 0;
    return node;
  }

  [Fact]
  public void IteratorsWalkInOrderBothWays()
  {
    NativeLayout.TreeNode** nodes = stackalloc NativeLayout.TreeNode*[4];
    NativeLayout.ou tree;
    tree._Head = Build(nodes);
    tree._Size = 4;
    NativeLayout.ou.iterator iterator;
    iterator._Ptr = tree._Head->_Left;
    for (int i = 1; i < 4; i++)
    {
      // From nodes[1] the step enters the right subtree and takes its leftmost node. From nodes[2]
      // it climbs to the parent.
      Assert.True(Module1.AdvanceOuIterator(&iterator)->_Ptr == nodes[i]);
    }
    // Advancing past the last node lands on the head.
    Assert.True(Module1.AdvanceOuIterator(&iterator)->_Ptr == tree._Head);
    for (int i = 3; i >= 0; i--)
    {
      // Stepping back from the head yields nodes[3] first, then down to nodes[0].
      Assert.True(Module1.AdvanceOuIteratorBackward(&iterator)->_Ptr == nodes[i]);
    }
    Module1.DestroyOuTree(&tree);
  }

  [Fact]
  public void ReleaseFreesTheTree()
  {
    NativeLayout.TreeNode** nodes = stackalloc NativeLayout.TreeNode*[4];
    NativeLayout.oz tree;
    tree._Head = Build(nodes);
    tree._Size = 4;
    // Release nulls the head and zeroes the size.
    Module1.ReleaseOzContainer(&tree);
    Assert.True(tree._Head == null);
    Assert.Equal(0ul, tree._Size);
  }
}
