' Placeholder for Microsoft's OPUtil_DetectOnly.vbs, not shipped here: on Windows the real script goes beside the tool.
