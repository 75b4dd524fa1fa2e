/*
 * Holds one question with an int Id and its description text. ToString returns QuestionDes, which
 * is null until set because the field has no initializer.
 */
using System;

namespace torroRix.Data.Model
{
    [Serializable]
  public  class Tbl_Question
    {
      public Tbl_Question()
	  {}
	  #region Model
      private int _id;
      private string _questiondes;
      public int Id
      {
          set{ _id=value;}
          get{return _id;}
      }
      public string QuestionDes
      {
          set{ _questiondes=value;}
          get{return _questiondes;}
      }
      #endregion Model

      public override string ToString()
      {
          return this.QuestionDes;
      }

    }
}
