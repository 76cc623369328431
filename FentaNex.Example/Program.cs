using System;

// Prints the default name, then the name given as first argument (an empty line when none is given).
var userGroup = new FentaNex.FentaNex();
Console.WriteLine(userGroup.UserGroupName);
userGroup.UserGroupName = args.Length > 0 ? args[0] : null;
Console.WriteLine(userGroup.UserGroupName);
