/*
 * Sets options on a native configuration object that belongs to one session, through a chain of
 * setter calls. Every public method follows the same path. It takes the lock on the shared
 * SessionImpl and throws ResourceClosedException if that session is already disposed. It then
 * passes its arguments to a matching native entry point in filter_implPINVOKE, rethrows any
 * exception the native call left pending, and returns this so calls can be chained. The class has
 * no Dispose or finalizer, so it never frees the native pointer it wraps, and after the session is
 * disposed every setter only throws.
 */
namespace KeyView.Filter {
public class Configuration {
  /// <summary>
  /// Pairs the native configuration pointer with this wrapper, so the wrapper stays reachable for
  /// the garbage collector while a native call that receives the handle is running. It is set once
  /// in the constructor and never changed afterwards.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Serves both as the lock target and as the source of the disposed flag. Any other code that
  /// locks the same SessionImpl instance cannot run between a setter's disposal check and its
  /// native call.
  /// </summary>
  private SessionImpl _sessionImpl;

  /// <summary>
  /// Internal, so only library code can create a configuration; cPtr is not checked for zero here,
  /// so the caller must hand in a valid native pointer.
  /// </summary>
  internal Configuration(global::System.IntPtr cPtr, SessionImpl sessionImpl) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    _sessionImpl = sessionImpl;
  }

  /// <summary>
  /// Fullest OCR overload: besides the on/off switch it sends orientation, text finding mode,
  /// alphabet detection and a list of languages. Each of the five Ocr overloads calls its own
  /// native entry point, numbered 0 for this longest form through 4 for the shortest. An overload
  /// that omits trailing arguments leaves their values to the native side.
  /// </summary>
  public Configuration Ocr(bool enable, global::KeyView.Filter.OCROrientation orientation, global::KeyView.Filter.OCRTextFindingMode text_finding_mode, global::KeyView.Filter.OCRDetectAlphabet detect_alphabet, string[] languages) {
    // The languages array is converted into a StringVector before the lock is taken, so the vector
    // is built even when the session turns out to be disposed and the method then throws.
    StringVector language_vector = new StringVector(languages);

    // The disposal check and the native call sit inside one lock; checking before taking the lock
    // would leave a gap in which other code holding it could run between the two.
    lock(_sessionImpl) {
      // Once the session is disposed, every setter fails here before any native call, so this
      // object cannot be reused with another session.
      if (_sessionImpl.IsDisposed) {
        throw new global::KeyView.Filter.ResourceClosedException("Config invalid after Session is disposed");
      }

      // Enum values are cast to int, so any integer stored in an enum variable, even one with no
      // named member, reaches native code unchanged; the language vector travels as the handle
      // returned by StringVector.getCPtr.
      global::KeyView.Filter.filter_implPINVOKE.Configuration_Ocr__SWIG_0(swigCPtr, enable, (int)orientation, (int)text_finding_mode, (int)detect_alphabet, global::KeyView.Filter.StringVector.getCPtr(language_vector));
      // Native failures do not come back as return codes: the interop layer records them as a
      // pending exception, which is retrieved and thrown here while the lock is still held, so the
      // caller never receives this after a failed call.
      if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
      // Returning the same instance allows chains such as
      // config.Ocr(true).ExtractImages(false).Timeout(30), where each step takes and releases the
      // lock on its own.
      return this;
    }
  }


  /// <summary>
  /// Same as the overload above without languages; with no StringVector to build, nothing is
  /// allocated before the lock.
  /// </summary>
  public Configuration Ocr(bool enable, global::KeyView.Filter.OCROrientation orientation, global::KeyView.Filter.OCRTextFindingMode text_finding_mode, global::KeyView.Filter.OCRDetectAlphabet detect_alphabet) {
    lock(_sessionImpl) {
      if (_sessionImpl.IsDisposed) {
        throw new global::KeyView.Filter.ResourceClosedException("Config invalid after Session is disposed");
      }
      global::KeyView.Filter.filter_implPINVOKE.Configuration_Ocr__SWIG_1(swigCPtr, enable, (int)orientation, (int)text_finding_mode, (int)detect_alphabet);
      if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
      return this;
    }
  }


  /// <summary>
  /// Also drops alphabet detection, leaving orientation and text finding mode to be sent as ints.
  /// </summary>
  public Configuration Ocr(bool enable, global::KeyView.Filter.OCROrientation orientation, global::KeyView.Filter.OCRTextFindingMode text_finding_mode) {
    lock(_sessionImpl) {
      if (_sessionImpl.IsDisposed) {
        throw new global::KeyView.Filter.ResourceClosedException("Config invalid after Session is disposed");
      }
      global::KeyView.Filter.filter_implPINVOKE.Configuration_Ocr__SWIG_2(swigCPtr, enable, (int)orientation, (int)text_finding_mode);
      if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
      return this;
    }
  }


  /// <summary>
  /// Sends only the switch and the orientation, through entry point 3.
  /// </summary>
  public Configuration Ocr(bool enable, global::KeyView.Filter.OCROrientation orientation) {
    lock(_sessionImpl) {
      if (_sessionImpl.IsDisposed) {
        throw new global::KeyView.Filter.ResourceClosedException("Config invalid after Session is disposed");
      }
      global::KeyView.Filter.filter_implPINVOKE.Configuration_Ocr__SWIG_3(swigCPtr, enable, (int)orientation);
      if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
      return this;
    }
  }


  /// <summary>
  /// Shortest OCR form: only the on/off flag reaches native code, through entry point 4.
  /// </summary>
  public Configuration Ocr(bool enable) {
    lock(_sessionImpl) {
      if (_sessionImpl.IsDisposed) {
        throw new global::KeyView.Filter.ResourceClosedException("Config invalid after Session is disposed");
      }
      global::KeyView.Filter.filter_implPINVOKE.Configuration_Ocr__SWIG_4(swigCPtr, enable);
      if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
      return this;
    }
  }


  /// <summary>
  /// character_set_detection is marshaled as a plain bool, and this call sets only that one native
  /// option.
  /// </summary>
  public Configuration CharacterSetDetection(bool character_set_detection) {
    lock(_sessionImpl) {
      if (_sessionImpl.IsDisposed) {
        throw new global::KeyView.Filter.ResourceClosedException("Config invalid after Session is disposed");
      }
      global::KeyView.Filter.filter_implPINVOKE.Configuration_CharacterSetDetection(swigCPtr, character_set_detection);
      if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
      return this;
    }
  }


  /// <summary>
  /// Like the other bool setters, calling this again just makes another native call with the new
  /// value.
  /// </summary>
  public Configuration CustomPdfMetadata(bool emit_custom_metadata) {
    lock(_sessionImpl) {
      if (_sessionImpl.IsDisposed) {
        throw new global::KeyView.Filter.ResourceClosedException("Config invalid after Session is disposed");
      }
      global::KeyView.Filter.filter_implPINVOKE.Configuration_CustomPdfMetadata(swigCPtr, emit_custom_metadata);
      if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
      return this;
    }
  }


  /// <summary>
  /// Takes a use_fieldcode flag, as FilenameFieldCode does, but calls its own native entry, so each
  /// field-code option is set separately.
  /// </summary>
  public Configuration DateTimeFieldCodes(bool use_fieldcode) {
    lock(_sessionImpl) {
      if (_sessionImpl.IsDisposed) {
        throw new global::KeyView.Filter.ResourceClosedException("Config invalid after Session is disposed");
      }
      global::KeyView.Filter.filter_implPINVOKE.Configuration_DateTimeFieldCodes(swigCPtr, use_fieldcode);
      if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
      return this;
    }
  }


  /// <summary>
  /// seconds is sent unchanged, so 0 or a negative count reaches native code as given; this value
  /// goes to Configuration_ExtractionTimeout and is set apart from the one Timeout sends.
  /// </summary>
  public Configuration ExtractionTimeout(int seconds) {
    lock(_sessionImpl) {
      if (_sessionImpl.IsDisposed) {
        throw new global::KeyView.Filter.ResourceClosedException("Config invalid after Session is disposed");
      }
      global::KeyView.Filter.filter_implPINVOKE.Configuration_ExtractionTimeout(swigCPtr, seconds);
      if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
      return this;
    }
  }


  /// <summary>
  /// extract_images is passed through with no translation.
  /// </summary>
  public Configuration ExtractImages(bool extract_images) {
    lock(_sessionImpl) {
      if (_sessionImpl.IsDisposed) {
        throw new global::KeyView.Filter.ResourceClosedException("Config invalid after Session is disposed");
      }
      global::KeyView.Filter.filter_implPINVOKE.Configuration_ExtractImages(swigCPtr, extract_images);
      if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
      return this;
    }
  }


  /// <summary>
  /// Sets only the extract pipe-streaming flag; LegacyFilterPipeStreaming calls a different native
  /// entry, so this call does not touch that option.
  /// </summary>
  public Configuration LegacyExtractPipeStreaming(bool use_pipe_streaming) {
    lock(_sessionImpl) {
      if (_sessionImpl.IsDisposed) {
        throw new global::KeyView.Filter.ResourceClosedException("Config invalid after Session is disposed");
      }
      global::KeyView.Filter.filter_implPINVOKE.Configuration_LegacyExtractPipeStreaming(swigCPtr, use_pipe_streaming);
      if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
      return this;
    }
  }


  /// <summary>
  /// Counterpart of DateTimeFieldCodes, with its own native entry point.
  /// </summary>
  public Configuration FilenameFieldCode(bool use_fieldcode) {
    lock(_sessionImpl) {
      if (_sessionImpl.IsDisposed) {
        throw new global::KeyView.Filter.ResourceClosedException("Config invalid after Session is disposed");
      }
      global::KeyView.Filter.filter_implPINVOKE.Configuration_FilenameFieldCode(swigCPtr, use_fieldcode);
      if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
      return this;
    }
  }


  /// <summary>
  /// Second of the two pipe-streaming flags, independent of LegacyExtractPipeStreaming.
  /// </summary>
  public Configuration LegacyFilterPipeStreaming(bool use_pipe_streaming) {
    lock(_sessionImpl) {
      if (_sessionImpl.IsDisposed) {
        throw new global::KeyView.Filter.ResourceClosedException("Config invalid after Session is disposed");
      }
      global::KeyView.Filter.filter_implPINVOKE.Configuration_LegacyFilterPipeStreaming(swigCPtr, use_pipe_streaming);
      if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
      return this;
    }
  }


  /// <summary>
  /// extract_formatted goes straight to the native mail option.
  /// </summary>
  public Configuration FormattedMail(bool extract_formatted) {
    lock(_sessionImpl) {
      if (_sessionImpl.IsDisposed) {
        throw new global::KeyView.Filter.ResourceClosedException("Config invalid after Session is disposed");
      }
      global::KeyView.Filter.filter_implPINVOKE.Configuration_FormattedMail(swigCPtr, extract_formatted);
      if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
      return this;
    }
  }


  /// <summary>
  /// The ShowFormulasAs choice is sent as its underlying int; a value cast from an arbitrary
  /// integer is passed on the same way.
  /// </summary>
  public Configuration Formulas(global::KeyView.Filter.ShowFormulasAs show_formulas_as) {
    lock(_sessionImpl) {
      if (_sessionImpl.IsDisposed) {
        throw new global::KeyView.Filter.ResourceClosedException("Config invalid after Session is disposed");
      }
      global::KeyView.Filter.filter_implPINVOKE.Configuration_Formulas(swigCPtr, (int)show_formulas_as);
      if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
      return this;
    }
  }


  /// <summary>
  /// One bool, emit_header_text, is the only value this method sends; there is no separate footer
  /// argument.
  /// </summary>
  public Configuration HeaderAndFooter(bool emit_header_text) {
    lock(_sessionImpl) {
      if (_sessionImpl.IsDisposed) {
        throw new global::KeyView.Filter.ResourceClosedException("Config invalid after Session is disposed");
      }
      global::KeyView.Filter.filter_implPINVOKE.Configuration_HeaderAndFooter(swigCPtr, emit_header_text);
      if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
      return this;
    }
  }


  /// <summary>
  /// emit_hidden_text is passed unchanged.
  /// </summary>
  public Configuration HiddenText(bool emit_hidden_text) {
    lock(_sessionImpl) {
      if (_sessionImpl.IsDisposed) {
        throw new global::KeyView.Filter.ResourceClosedException("Config invalid after Session is disposed");
      }
      global::KeyView.Filter.filter_implPINVOKE.Configuration_HiddenText(swigCPtr, emit_hidden_text);
      if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
      return this;
    }
  }


  /// <summary>
  /// logical_order is a plain bool; PdfLogicalReading sets a separate, enum-valued reading option
  /// through its own entry point.
  /// </summary>
  public Configuration LogicalOrder(bool logical_order) {
    lock(_sessionImpl) {
      if (_sessionImpl.IsDisposed) {
        throw new global::KeyView.Filter.ResourceClosedException("Config invalid after Session is disposed");
      }
      global::KeyView.Filter.filter_implPINVOKE.Configuration_LogicalOrder(swigCPtr, logical_order);
      if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
      return this;
    }
  }


  /// <summary>
  /// use_log is marshaled as a bool and sets only this native option.
  /// </summary>
  public Configuration LegacyOopErrorLog(bool use_log) {
    lock(_sessionImpl) {
      if (_sessionImpl.IsDisposed) {
        throw new global::KeyView.Filter.ResourceClosedException("Config invalid after Session is disposed");
      }
      global::KeyView.Filter.filter_implPINVOKE.Configuration_LegacyOopErrorLog(swigCPtr, use_log);
      if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
      return this;
    }
  }


  /// <summary>
  /// Both ids are uint, so negative ids cannot be expressed, and values above int.MaxValue pass
  /// through intact.
  /// </summary>
  public Configuration OopUserUnix(uint userId, uint groupId) {
    lock(_sessionImpl) {
      if (_sessionImpl.IsDisposed) {
        throw new global::KeyView.Filter.ResourceClosedException("Config invalid after Session is disposed");
      }
      global::KeyView.Filter.filter_implPINVOKE.Configuration_OopUserUnix(swigCPtr, userId, groupId);
      if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
      return this;
    }
  }


  /// <summary>
  /// The three strings go to native code in the order username, password, domain, through default
  /// string marshaling; nothing here checks them for null or empty.
  /// </summary>
  public Configuration OopUserWin(string username, string password, string domain) {
    lock(_sessionImpl) {
      if (_sessionImpl.IsDisposed) {
        throw new global::KeyView.Filter.ResourceClosedException("Config invalid after Session is disposed");
      }
      global::KeyView.Filter.filter_implPINVOKE.Configuration_OopUserWin(swigCPtr, username, password, domain);
      if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
      return this;
    }
  }


  /// <summary>
  /// The document password is passed as a managed string, and this class keeps no copy of it in a
  /// field.
  /// </summary>
  public Configuration Password(string document_password) {
    lock(_sessionImpl) {
      if (_sessionImpl.IsDisposed) {
        throw new global::KeyView.Filter.ResourceClosedException("Config invalid after Session is disposed");
      }
      global::KeyView.Filter.filter_implPINVOKE.Configuration_Password(swigCPtr, document_password);
      if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
      return this;
    }
  }


  /// <summary>
  /// The LogicalPDFDirection value is sent as an int.
  /// </summary>
  public Configuration PdfLogicalReading(global::KeyView.Filter.LogicalPDFDirection mode) {
    lock(_sessionImpl) {
      if (_sessionImpl.IsDisposed) {
        throw new global::KeyView.Filter.ResourceClosedException("Config invalid after Session is disposed");
      }
      global::KeyView.Filter.filter_implPINVOKE.Configuration_PdfLogicalReading(swigCPtr, (int)mode);
      if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
      return this;
    }
  }


  /// <summary>
  /// emit_revision_marks is passed unchanged.
  /// </summary>
  public Configuration RevisionMarks(bool emit_revision_marks) {
    lock(_sessionImpl) {
      if (_sessionImpl.IsDisposed) {
        throw new global::KeyView.Filter.ResourceClosedException("Config invalid after Session is disposed");
      }
      global::KeyView.Filter.filter_implPINVOKE.Configuration_RevisionMarks(swigCPtr, emit_revision_marks);
      if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
      return this;
    }
  }


  /// <summary>
  /// no_comments is passed without inversion, so the native option receives exactly the value
  /// given.
  /// </summary>
  public Configuration SkipComments(bool no_comments) {
    lock(_sessionImpl) {
      if (_sessionImpl.IsDisposed) {
        throw new global::KeyView.Filter.ResourceClosedException("Config invalid after Session is disposed");
      }
      global::KeyView.Filter.filter_implPINVOKE.Configuration_SkipComments(swigCPtr, no_comments);
      if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
      return this;
    }
  }


  /// <summary>
  /// no_embedded_fonts is sent as given, with the same lock and error handling as the other
  /// setters.
  /// </summary>
  public Configuration SkipEmbeddedFonts(bool no_embedded_fonts) {
    lock(_sessionImpl) {
      if (_sessionImpl.IsDisposed) {
        throw new global::KeyView.Filter.ResourceClosedException("Config invalid after Session is disposed");
      }
      global::KeyView.Filter.filter_implPINVOKE.Configuration_SkipEmbeddedFonts(swigCPtr, no_embedded_fonts);
      if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
      return this;
    }
  }


  /// <summary>
  /// no_phonetic_guides is sent as given.
  /// </summary>
  public Configuration SkipPhoneticGuides(bool no_phonetic_guides) {
    lock(_sessionImpl) {
      if (_sessionImpl.IsDisposed) {
        throw new global::KeyView.Filter.ResourceClosedException("Config invalid after Session is disposed");
      }
      global::KeyView.Filter.filter_implPINVOKE.Configuration_SkipPhoneticGuides(swigCPtr, no_phonetic_guides);
      if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
      return this;
    }
  }


  /// <summary>
  /// no_thumbnail is sent as given.
  /// </summary>
  public Configuration SkipThumbnail(bool no_thumbnail) {
    lock(_sessionImpl) {
      if (_sessionImpl.IsDisposed) {
        throw new global::KeyView.Filter.ResourceClosedException("Config invalid after Session is disposed");
      }
      global::KeyView.Filter.filter_implPINVOKE.Configuration_SkipThumbnail(swigCPtr, no_thumbnail);
      if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
      return this;
    }
  }


  /// <summary>
  /// emit_softhyphens is passed unchanged.
  /// </summary>
  public Configuration SoftHyphens(bool emit_softhyphens) {
    lock(_sessionImpl) {
      if (_sessionImpl.IsDisposed) {
        throw new global::KeyView.Filter.ResourceClosedException("Config invalid after Session is disposed");
      }
      global::KeyView.Filter.filter_implPINVOKE.Configuration_SoftHyphens(swigCPtr, emit_softhyphens);
      if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
      return this;
    }
  }


  /// <summary>
  /// The identification level enum becomes an int for the native call.
  /// </summary>
  public Configuration SourceCodeIdentification(global::KeyView.Filter.SourceCodeIdentificationLevel source_code_identification_level) {
    lock(_sessionImpl) {
      if (_sessionImpl.IsDisposed) {
        throw new global::KeyView.Filter.ResourceClosedException("Config invalid after Session is disposed");
      }
      global::KeyView.Filter.filter_implPINVOKE.Configuration_SourceCodeIdentification(swigCPtr, (int)source_code_identification_level);
      if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
      return this;
    }
  }


  /// <summary>
  /// The parameter is the library's own KeyView.Filter.CharSet enum, not the interop CharSet of the
  /// same name, and it is sent as an int.
  /// </summary>
  public Configuration SourceCharset(global::KeyView.Filter.CharSet encoding_of_source) {
    lock(_sessionImpl) {
      if (_sessionImpl.IsDisposed) {
        throw new global::KeyView.Filter.ResourceClosedException("Config invalid after Session is disposed");
      }
      global::KeyView.Filter.filter_implPINVOKE.Configuration_SourceCharset(swigCPtr, (int)encoding_of_source);
      if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
      return this;
    }
  }


  /// <summary>
  /// standardize_cell_formats is passed unchanged.
  /// </summary>
  public Configuration StandardizeCellFormats(bool standardize_cell_formats) {
    lock(_sessionImpl) {
      if (_sessionImpl.IsDisposed) {
        throw new global::KeyView.Filter.ResourceClosedException("Config invalid after Session is disposed");
      }
      global::KeyView.Filter.filter_implPINVOKE.Configuration_StandardizeCellFormats(swigCPtr, standardize_cell_formats);
      if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
      return this;
    }
  }


  /// <summary>
  /// table_detection is passed unchanged and sets only this native option.
  /// </summary>
  public Configuration TableDetection(bool table_detection) {
    lock(_sessionImpl) {
      if (_sessionImpl.IsDisposed) {
        throw new global::KeyView.Filter.ResourceClosedException("Config invalid after Session is disposed");
      }
      global::KeyView.Filter.filter_implPINVOKE.Configuration_TableDetection(swigCPtr, table_detection);
      if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
      return this;
    }
  }


  /// <summary>
  /// emit_tagged_content is passed unchanged.
  /// </summary>
  public Configuration TaggedPdfContent(bool emit_tagged_content) {
    lock(_sessionImpl) {
      if (_sessionImpl.IsDisposed) {
        throw new global::KeyView.Filter.ResourceClosedException("Config invalid after Session is disposed");
      }
      global::KeyView.Filter.filter_implPINVOKE.Configuration_TaggedPdfContent(swigCPtr, emit_tagged_content);
      if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
      return this;
    }
  }


  /// <summary>
  /// The path is passed as a string, not converted to zero-terminated UTF-8 bytes the way
  /// DocumentImpl.FilterToFile converts its output path. How non-ASCII characters arrive therefore
  /// depends on the marshaling declared for Configuration_TemporaryDirectory.
  /// </summary>
  public Configuration TemporaryDirectory(string temp_dir) {
    lock(_sessionImpl) {
      if (_sessionImpl.IsDisposed) {
        throw new global::KeyView.Filter.ResourceClosedException("Config invalid after Session is disposed");
      }
      global::KeyView.Filter.filter_implPINVOKE.Configuration_TemporaryDirectory(swigCPtr, temp_dir);
      if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
      return this;
    }
  }


  /// <summary>
  /// seconds goes to Configuration_Timeout unchanged, separate from ExtractionTimeout; 0 or
  /// negative values are not filtered here.
  /// </summary>
  public Configuration Timeout(int seconds) {
    lock(_sessionImpl) {
      if (_sessionImpl.IsDisposed) {
        throw new global::KeyView.Filter.ResourceClosedException("Config invalid after Session is disposed");
      }
      global::KeyView.Filter.filter_implPINVOKE.Configuration_Timeout(swigCPtr, seconds);
      if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
      return this;
    }
  }


  /// <summary>
  /// unexpected_zip_detection is passed unchanged.
  /// </summary>
  public Configuration UnexpectedZipDetection(bool unexpected_zip_detection) {
    lock(_sessionImpl) {
      if (_sessionImpl.IsDisposed) {
        throw new global::KeyView.Filter.ResourceClosedException("Config invalid after Session is disposed");
      }
      global::KeyView.Filter.filter_implPINVOKE.Configuration_UnexpectedZipDetection(swigCPtr, unexpected_zip_detection);
      if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
      return this;
    }
  }


  /// <summary>
  /// tabs and the flag of OutputTableDelimiters are two native options, each set by its own call.
  /// </summary>
  public Configuration TabDelimited(bool tabs) {
    lock(_sessionImpl) {
      if (_sessionImpl.IsDisposed) {
        throw new global::KeyView.Filter.ResourceClosedException("Config invalid after Session is disposed");
      }
      global::KeyView.Filter.filter_implPINVOKE.Configuration_TabDelimited(swigCPtr, tabs);
      if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
      return this;
    }
  }


  /// <summary>
  /// delimiters is passed unchanged.
  /// </summary>
  public Configuration OutputTableDelimiters(bool delimiters) {
    lock(_sessionImpl) {
      if (_sessionImpl.IsDisposed) {
        throw new global::KeyView.Filter.ResourceClosedException("Config invalid after Session is disposed");
      }
      global::KeyView.Filter.filter_implPINVOKE.Configuration_OutputTableDelimiters(swigCPtr, delimiters);
      if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
      return this;
    }
  }


  /// <summary>
  /// Sends seven values in one native call: docFormat as an int, then six strings in the order
  /// root, metadata include, metadata exclude, content include, content exclude and content
  /// attributes. Swapping two of these same-typed strings still compiles but sends them to the
  /// wrong slots.
  /// </summary>
  public Configuration XmlConfig(global::KeyView.Filter.DocFormat docFormat, string root, string metadata_include, string metadata_exclude, string content_include, string content_exclude, string content_attributes) {
    lock(_sessionImpl) {
      if (_sessionImpl.IsDisposed) {
        throw new global::KeyView.Filter.ResourceClosedException("Config invalid after Session is disposed");
      }
      global::KeyView.Filter.filter_implPINVOKE.Configuration_XmlConfig(swigCPtr, (int)docFormat, root, metadata_include, metadata_exclude, content_include, content_exclude, content_attributes);
      if (global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Pending) throw global::KeyView.Filter.filter_implPINVOKE.SWIGPendingException.Retrieve();
      return this;
    }
  }
}
}
