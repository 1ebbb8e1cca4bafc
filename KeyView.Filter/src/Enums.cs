namespace KeyView.Filter {

// The numbers are the native library's; each enum names only the values used here.

public enum OCROrientation {
  Auto = 0
}

public enum OCRTextFindingMode {
  Normal = 0
}

public enum OCRDetectAlphabet {
  Auto = 0
}

public enum ShowFormulasAs {
  Values = 0
}

public enum LogicalPDFDirection {
  LeftToRight = 0
}

public enum SourceCodeIdentificationLevel {
  None = 0
}

public enum CharSet {
  Unknown = 0
}

public enum DocFormat {
  Unknown = 0,
  Text = 1,
  PDF = 2,
  RTF = 3,
  ZIP = 4
}

public enum DocClass {
  Unknown = 0,
  Text = 1,
  Document = 2,
  Archive = 3
}

}
