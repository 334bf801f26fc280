// The arrays of the table records' nodes, named by the ArrayReceiveDataTableStruct aliases.
public class ArrayEliteSpaceProperty : ViReceiveDataArray<ReceiveDataEliteSpaceProperty, EliteSpaceProperty> { }
public class ArrayItemProperty : ViReceiveDataArray<ReceiveDataItemProperty, ItemProperty> { }
public class ArrayQuestProperty : ViReceiveDataArray<ReceiveDataQuestProperty, QuestProperty> { }
public class ArraySpaceProperty : ViReceiveDataArray<ReceiveDataSpaceProperty, SpaceProperty> { }
public class ArraySpellProperty : ViReceiveDataArray<ReceiveDataSpellProperty, SpellProperty> { }
