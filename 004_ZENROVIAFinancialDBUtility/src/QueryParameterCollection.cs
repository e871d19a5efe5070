namespace ZENROVIA.Financial.DBUtility
{
 /// <summary>
 /// It is a collection of QueryParamter
 /// </summary>
 public sealed class QueryParameterCollection : System.Collections.CollectionBase
 {
  /// <summary>
  /// Used only by the capacity constructor; nothing in this class reads it back, so it does not
  /// presize the inner list.
  /// </summary>
  private int initialCapacity=10;
  public QueryParameterCollection()
  {
  }

  public QueryParameterCollection(int initCapacity)
  {
   initialCapacity = initCapacity;  
  }

  /// <summary>
  /// Add a new QueryParameter
  /// </summary>
  /// <param name="param"></param>
  /// <returns></returns>
  public QueryParameter Add(QueryParameter param)
  {
   // Duplicate names are accepted; lookup by name then finds only the first match.
   InnerList.Add(param);    
   return param;
  }

  /// <summary>
  /// Add a new QueryParameter with specified ParamName and value
  /// </summary>
  /// <param name="ParameterName"></param>
  /// <param name="Value"></param>
  /// <returns></returns>
  public QueryParameter Add(string ParameterName, object Value)
  {
   return Add(new QueryParameter(ParameterName,Value));
  }

  #region  Base on index of QueryParameter in this collection
  /// <summary>
  /// Throws IndexOutOfRangeException rather than ArgumentOutOfRangeException for a bad index, so
  /// callers should catch that type.
  /// </summary>
  public QueryParameter this[int index]
  {
   get {
    RangeCheck(index);
    return (QueryParameter)InnerList[index];
   }
   set {
    RangeCheck(index);
    Replace(index,value);
   }
  }
  #endregion

  #region Base on ParamName of a QueryParameter
  public QueryParameter this[string ParameterName]
  {
   get {
    int index = RangeCheck(ParameterName);
    return (QueryParameter)InnerList[index];
   }
   set {
    int index = RangeCheck(ParameterName);
    Replace(index,value);
   }
  }
  #endregion

  private void Replace(int index, QueryParameter newValue) 
  { 
   Validate(index, newValue);
   InnerList[index] = newValue;
  }

  private void ValidateType(QueryParameter param)
  {

  }

  private void Validate(int index, QueryParameter param)
  {
  }

  private void RangeCheck(int index)
  {
   if (index < 0 || Count <= index) 
   {
    throw new System.IndexOutOfRangeException("Number " + index+ " is out of Range");
   }
  }

  private int RangeCheck(string ParameterName)
  {
   // Matching stops at the first hit, so with duplicate names only the earliest entry can be read
   // or replaced by name.
   int index = IndexOf(ParameterName);
   if(index<0)
   {
    throw new System.IndexOutOfRangeException("ParameterName " + ParameterName + " dose not exist");
   }
   return index;
  }

  /// <summary>
  /// It return the index of specified ParameterName in QueryParameter . it retrun -1 if not exist
  /// </summary>
  /// <param name="ParameterName"></param>
  /// <returns>the index od specified ParameterName in QueryParameter. -1 if not exist</returns>
  public int IndexOf(string ParameterName)
  {
   int index=-1;
   if(InnerList!=null)
   {
    for(int i=0;i<InnerList.Count;i++)
    {
     // A parameter with a null name throws NullReferenceException here rather than being skipped.
     if(((QueryParameter)InnerList[i]).ParameterName.Equals(ParameterName))
     {
      index=i;
      break;
     }
    }
   }
   return index;
  }
  public override string ToString()
  {
   // An empty collection yields null, not an empty string, so callers that log or concatenate this
   // must allow for null.
   if(this.Count==0)
   {
    return null;
   }
   else
   {
    System.Text.StringBuilder builder = new System.Text.StringBuilder();
    foreach(QueryParameter param in this)
    {
     if(builder.Length>0)
     {
      builder.Append(',');
     }
     // Produces "name:value" pairs joined by commas, for example "@Id:5,@Name:abc".
     builder.AppendFormat("{0}:{1}",param.ParameterName,param.Value);
    }
    return builder.ToString();
   }
  }
 }
}
