// Stand-in for the Echo engine's EchoPoolList: the objects of one pool.
using System.Collections.Generic;

public class EchoPoolList : List<EchoGameObject>
{
}
