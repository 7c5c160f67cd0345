/*
 * Declares the protocol buffer enum of a user's clan status values, with fixed wire numbers.
 */
using framework = global::Google.ProtocolBuffers;
using csharp = global::System.Text;
using scg = global::System.Collections.Generic;
namespace com.lorvolin.proto {
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public enum UserClanStatus {
    LEADER = 1,
    JUNIOR_LEADER = 2,
    CAPTAIN = 3,
    MEMBER = 4,
    /// <summary>
    /// Values 5 through 9 are unassigned, so this member is numbered apart from the four numbered 1
    /// to 4.
    /// </summary>
    REQUESTING = 10,
  }
  
}
