/*
 * Wraps the .NET ObjectIDGenerator so that each object instance gets a long id, and the same
 * reference always gets the same id. Reset discards every issued id, so numbering starts again.
 */
using System.Runtime.Serialization;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.Tools
{
  public abstract class ObjectIdGenerator<TObjectType> : IObjectIdGenerator<TObjectType>
  {
    protected ObjectIDGenerator m_ObjectIdGenerator;

    protected ObjectIdGenerator()
    {
      m_ObjectIdGenerator = new ObjectIDGenerator();
    }

    public long GenerateId(TObjectType aObjectToGenerateIdFor)
    {
      bool lFirstTime;
      // The first-time flag is ignored. Ids start at 1, and the generator keeps references to the
      // objects it has seen until Reset.
      long lId = m_ObjectIdGenerator.GetId(aObjectToGenerateIdFor, out lFirstTime);
      return lId;
    }

    public void Reset()
    {
      m_ObjectIdGenerator = null;
      m_ObjectIdGenerator = new ObjectIDGenerator();
    }
  }
}
