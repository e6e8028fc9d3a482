#!/usr/bin/env python3
"""Writes the .resx files that the forms and controls of 006_VpxClient read.

Each `new ResourceManager(typeof(X))` (or `new ResourceManager("Name", assembly)`) in a method of
006_VpxClient/src gets X.resx beside its .cs, holding every key that method reads, and
006_VpxClient/Resx.targets gives each file the manifest name the code asks for.
Layout: the control tree comes from the Controls.Add/AddRange calls of the method and of the base
classes' InitializeComponent; the children of each container are stacked top to bottom (a label
shares its row with its input, buttons share a row; a long column wraps), sized by control type;
containers are sized to their content; Dock stays as the code sets it (a Splitter and its siblings
get one). Texts come from the control names, leaving out product and company names. Images are
left out (the casts take null). The run ends with a check that no sibling controls overlap.

Run:  python3 tools/resxgen/resxgen.py [--dump keys.tsv]
(--dump writes "manifest, key, cast, control type" lines and "manifest, @prefix, type" lines for
 the ApplyResources targets, for a load test.)
"""
import hashlib
import re
import sys
from pathlib import Path
from xml.sax.saxutils import escape

PART = Path(__file__).resolve().parents[2] / '006_VpxClient'
M, GAP, MAXH = 8, 6, 560          # margin, gap between controls, column height before wrapping

# ---------------------------------------------------------------- reading the C# files

def scan(text):
    """Return (code, bare): code has comments blanked, bare also has literal contents blanked."""
    code, bare, i, n = list(text), list(text), 0, len(text)
    while i < n:
        if text.startswith('//', i) or text.startswith('/*', i):
            j = text.find('\n', i) if text[i + 1] == '/' else text.find('*/', i) + 2
            j = n if j < 2 else j
            for k in range(i, j):
                if text[k] != '\n':
                    code[k] = bare[k] = ' '
            i = j
        elif text[i] in '"\'':
            verbatim, j = text[i - 1:i] == '@' or text[i - 2:i] == '@$', i + 1
            while j < n and text[j] != text[i] and (verbatim or text[j] != '\n'):
                j += 2 if text[j] == '\\' and not verbatim else 1
                if verbatim and text[j:j + 2] == '""':
                    j += 2
            for k in range(i + 1, min(j, n)):
                bare[k] = ' '
            i = j + 1
        else:
            i += 1
    return ''.join(code), ''.join(bare)


def block_end(bare, start):
    """Index of the brace closing the one at start."""
    depth = 0
    for i in range(start, len(bare)):
        depth += {'{': 1, '}': -1}.get(bare[i], 0)
        if depth == 0:
            return i
    return len(bare)


def enclosing_block(bare, pos):
    depth = 0
    for i in range(pos, -1, -1):
        depth += {'}': 1, '{': -1}.get(bare[i], 0)
        if depth < 0:
            return i, block_end(bare, i)
    return 0, len(bare)


def namespace_at(bare, pos):
    names = []
    for m in re.finditer(r'\bnamespace\s+([\w.]+)\s*([{;])', bare):
        if m.group(2) == ';' or m.start() < pos < block_end(bare, m.end() - 1):
            names.append(m.group(1))
    return '.'.join(names)


RM = re.compile(r'(\w+)\s*=\s*new\s+(?:global::)?(?:System\.(?:Resources|ComponentModel)\.)?'
                r'(?:Component)?ResourceManager\s*\(\s*(?:typeof\s*\(\s*(?:global::)?([\w.]+)\s*\)|"([\w.]+)")')
NEW = re.compile(r'(?:this\.)?(\w+)\s*=\s*new\s+([\w.]+)\s*\(')
OWNER = r'(?:\(\(\s*[\w.]+\s*\)\s*\(\s*([\w.]+)\s*\)\s*\)\s*\.|\b([\w.]+)\.)?'   # x. or ((T)(x)).
ADD = re.compile(OWNER + r'Controls\s*\.\s*Add(Range)?\s*\(([^;]*)')
DOCK = re.compile(OWNER + r'\bDock\s*=\s*(?:System\.Windows\.Forms\.)?DockStyle\.(\w+)')
CAST = re.compile(r'\(\s*([A-Za-z_][\w.]*)\s*\)\s*\(?\s*$')
PLACE = re.compile(r'\b(?:this\.)?(\w+)\.(Location|Size)\s*=\s*new\s+(?:System\.Drawing\.)?(?:Point|Size)\s*'
                   r'\(\s*(\d+)\s*,\s*(\d+)\s*\)')


class Unit:
    """One ResourceManager: the keys its method reads and the controls it lays out."""
    def __init__(self, manifest, cls, cs, owner):
        self.manifest, self.cls, self.cs, self.owner, self.chain = manifest, cls, cs, owner, []
        self.reads, self.applies, self.types, self.adds, self.docks = {}, [], {}, [], {}
        self.places = {}                 # (control, Location/Size/Text): the value the code sets
        self.filled = set()              # controls whose text the code sets when it runs


def parse(cs):
    """The units of one file: each ResourceManager, and each InitializeComponent without one (whose
    controls a derived class may place)."""
    code, bare = scan(cs.read_text(encoding='utf-8-sig', errors='replace'))
    spans = []
    for m in RM.finditer(code):
        var, typ, name = m.groups()
        if typ:
            ns, cls = typ.rpartition('.')[0] or namespace_at(bare, m.start()), typ.rpartition('.')[2]
            manifest = ns + '.' + cls
        else:
            manifest, cls = name, name.rpartition('.')[2]
        spans.append(enclosing_block(bare, m.start()))
        if not re.search(r'\bInitializeComponent\s*\(\s*\)\s*$', bare[:spans[-1][0]]):
            continue                      # a string table, not a form
        u = read_body(Unit(manifest, cls, cs, class_at(bare, m.start())), code[slice(*spans[-1])], var)
        u.filled = filled(cs, cls)
        yield u
    for m in re.finditer(r'\bvoid\s+InitializeComponent\s*\(\s*\)\s*{', bare):
        if not any(a <= m.end() <= b for a, b in spans):
            u = Unit(None, None, cs, class_at(bare, m.start()))
            yield read_body(u, code[m.end() - 1:block_end(bare, m.end() - 1)], None)


def filled(cs, cls):
    """Controls whose text the class's code sets (out of InitializeComponent), in its files."""
    out = set()
    for f in list(cs.parent.glob(cls + '.cs')) + list(cs.parent.glob(cls + '.*.cs')):
        code, bare = scan(f.read_text(encoding='utf-8-sig', errors='replace'))
        for m in re.finditer(r'\bvoid\s+InitializeComponent\s*\(\s*\)\s*{', bare):
            code = code[:m.end()] + ' ' * (block_end(bare, m.end() - 1) - m.end()) + code[block_end(bare, m.end() - 1):]
        out |= {m.group(1) for m in re.finditer(r'\b(\w+)\s*\.\s*Text\s*=(?!=)([^;]*)', code)
                if not re.search(r'\b%s\s*\.\s*Text\b' % m.group(1), m.group(2))}     # not x.Text = x.Text...
    return out


def class_at(bare, pos):
    """namespace.class of the innermost class around pos."""
    cls = [c.group(1) for c in re.finditer(r'\bclass\s+(\w+)[^{;]*{', bare[:pos])
           if pos < block_end(bare, c.end() - 1)]
    return namespace_at(bare, pos) + '.' + (cls[-1] if cls else '')


def read_body(u, body, var):
    for n in NEW.finditer(body):
        if n.group(1) != var:
            u.types.setdefault(n.group(1), n.group(2).rpartition('.')[2])
    for n in ADD.finditer(body):
        args = re.sub(r'new\s+[\w.]+\s*\[\s*\]', '', n.group(4))
        for child in re.findall(r'(?:this\.)?(\w+)', args)[:None if n.group(3) else 1]:
            u.adds.append((owner(n), child))
    for n in DOCK.finditer(body):
        u.docks[owner(n)] = n.group(3)
    for n in PLACE.finditer(body):
        u.places[n.group(1, 2)] = '%s, %s' % n.group(3, 4)
    for n in re.finditer(r'\b(?:this\.)?(\w+)\.Text\s*=\s*"([^"]*)"\s*;', body):
        u.places[(n.group(1), 'Text')] = n.group(2)
    for n in re.finditer(r'\b%s\s*\.\s*Get(Object|String)\s*\(\s*"([^"]+)"\s*\)' % var, var and body or ''):
        cast = CAST.search(body[max(0, n.start() - 120):n.start()])
        u.reads.setdefault(n.group(2), cast.group(1) if cast else 'string')
    for n in re.finditer(r'\b%s\s*\.\s*ApplyResources\s*\(\s*(?:this\.)?([\w.]+)\s*,\s*"([^"]+)"' % var,
                         var and body or ''):
        u.applies.append(('$this' if n.group(1) == 'this' else n.group(1), n.group(2)))
    return u


def class_bases(cs):
    """{namespace.class: (base as written, namespace, usings)} for the classes of one file."""
    bare = scan(cs.read_text(encoding='utf-8-sig', errors='replace'))[1]
    usings = re.findall(r'^\s*using\s+([\w.]+)\s*;', bare, re.M)
    for m in re.finditer(r'\bclass\s+(\w+)\s*:\s*(?:global::)?([\w.]+)', bare):
        ns = namespace_at(bare, m.start())
        yield ns + '.' + m.group(1), (m.group(2), ns, usings)


def base_of(name, bases, known):
    """The unit of the base class of class name, found as C# would find its name."""
    if name not in bases:
        return None
    base, ns, usings = bases[name]
    scopes = ['.'.join(ns.split('.')[:i]) for i in range(ns.count('.') + 1, 0, -1)] + usings + ['']
    full = [s + '.' + base if s else base for s in scopes]
    return next((known[f] for f in full if f in known), None)


def owner(m):
    name = m.group(1) or m.group(2) or 'this'
    return '$this' if name in ('this', 'base') else re.sub(r'^this\.', '', name)

# ---------------------------------------------------------------- control kinds and texts

KINDS = [('radio', r'RadioButton|^rb|Radio'), ('check', r'CheckBox|^chk'),
         ('toolbar', r'ToolBar$'), ('status', r'StatusBar$'), ('button', r'Button|^btn'),
         ('label', r'Label|^static|^lbl|Header(?!Panel)|Caption|Title'),
         ('combo', r'ComboBox|^cmb|^cbo|Combo'), ('updown', r'UpDown|^nud'),
         ('text', r'TextBox|Edit$|DateTimePicker|^txt|^tb|Text$'),
         ('list', r'ListView|TreeView|ListBox|DataGrid|Grid$|List$|Tree$|^lv|^tv'),
         ('group', r'GroupBox|^gb|^grp'), ('tabs', r'TabControl'), ('page', r'TabPage|Tab$|^tab'),
         ('splitter', r'Splitter'), ('picture', r'PictureBox|Picture|Icon$|^pic'),
         ('bar', r'ProgressBar|TrackBar|ScrollBar'),
         ('column', r'ColumnHeader|Column$|^col'), ('menu', r'MenuItem|^mi[A-Z]|^menu'),
         ('panel', r'Panel|UserControl|Container')]
SIZES = {'button': (75, 23), 'text': (200, 20), 'combo': (200, 21), 'updown': (80, 20),
         'list': (360, 150), 'picture': (32, 32), 'bar': (200, 23), 'splitter': (3, 3),
         'toolbar': (400, 28), 'status': (400, 22), 'custom': (300, 150)}
ROLE = {'m', 'static', 'lbl', 'txt', 'tb', 'btn', 'chk', 'cb', 'rb', 'rad', 'cmb', 'cbo', 'gb', 'grp', 'pnl', 'tp',
        'mi', 'mnu', 'col', 'ch', 'lv', 'tv', 'lnk', 'pic', 'num', 'nud', 'ctrl', 'checkbox', 'staticlbl', 'bx', 'clm',
        'colm', 'but'}
KIND_WORDS = {'label': 'label header', 'button': 'button', 'check': 'check box', 'radio': 'radio button option',
              'text': 'text box edit', 'combo': 'combo box', 'updown': 'up dn down box', 'group': 'group box',
              'panel': 'panel', 'page': 'tab page', 'menu': 'menu item', 'column': 'column header',
              'list': 'list view tree box',
              'tabs': 'tab control', 'form': 'form frm dlg dialog page pg control user'}
NAMES = set('7532bac1 486ef388 e7159cfe b3004226 adac2c19 f55170e6 10e2336f 8cf63c3e f54b1bb8 7d956a61 f7be5778 '
            '1ea0b794 eecddd10 e68b0723 3a61e43c ba324ca7 5d503d65 61e7dd89 ab378b80 81cbe726 dd442c5a 33ceb62b'.split())
ACRONYMS = {w.lower(): w for w in 'VM VMs CPU IP DNS SCSI iSCSI DRS HA NIC NICs TCP LUN LUNs VLAN ID '
            'MB GB KB OS URL SSL OK CD DVD IDE USB MAC CHAP NFS SNMP SMTP DHCP HBA VLANs'.split()}
FREE_TEXTS = {'intro', 'desc', 'description', 'explanation', 'info', 'instructions', 'help', 'title', 'page title',
              'summary', 'header', 'text', 'message', 'warning'}
MENU_OWNERS = [('resource', 'group'), ('res', 'grp'), ('scheduled', 'task'), ('vm',), ('host',), ('datacenter',),
               ('cluster',), ('folder',), ('template',), ('datastore',), ('alarm',), ('role',)]
BUTTONS = {'ok': 'OK', 'browse': 'Browse...', 'add': 'Add...', 'edit': 'Edit...', 'properties': 'Properties...'}


def kind_of(name, typ):
    for probe in (typ or '', name[2:] if re.match(r'm[A-Z_]', name) else name):
        for kind, pat in KINDS:
            if probe and re.search(pat, probe.lstrip('_')):
                return kind
    return 'custom'


def words(name):
    name = re.sub(r'(?<=[a-z])lbl$', 'Lbl', re.sub(r'^m(?=(link|lbl|txt|btn|chk)[A-Z])', '', name))
    name = re.sub(r'([A-Z]{2,})(to|of|on|in|or|and|for)(?=[A-Z]|$)', r'\1_\2', name)     # VMtoNetwork
    ws = re.findall(r'[A-Z]{2,}s(?![a-z])|[A-Z]+(?=[A-Z][a-z])|[A-Z]?[a-z]+|[A-Z]+|\d+', name)
    for i in range(len(ws) - 1, 0, -1):         # VMotion, vSwitch: a lone v belongs to the next word
        if ws[i - 1] in ('v', 'V'):
            ws[i - 1:i + 1] = [ws[i - 1] + ws[i]]
    return ws


def plain(ws, kind):
    """Leave out product and company names (kept as hashes so that this file names none)."""
    def named(w):
        w = w.lower()
        return any(hashlib.sha1(x.encode()).hexdigest()[:8] in NAMES for x in (w, w[:-1], w[:-2]))
    for i in range(len(ws) - 1):            # a name written as two words
        if named(ws[i] + ws[i + 1]):
            ws[i:i + 2] = ['', '']
    ws = [w for w in ws if w and not named(w)]
    return ws or ([] if kind == 'label' else ['Option'])


def strip_roles(ws, kind, typ):
    """Drop the words that name the control's kind (mButtonBrowse -> Browse)."""
    role = ROLE | set(KIND_WORDS.get(kind, '').split()) | {w.lower() for w in words(typ or '')} | {'ex'}
    for end in (0, -1):
        while len(ws) > 1 and ws[end].lower() in role:
            ws.pop(end)
    return ws


def sentence(ws):
    out = []
    for i, w in enumerate(ws):
        w = ACRONYMS.get(w.lower(), w if w.isupper() and len(w) > 1 else w.lower())
        out.append(w[0].upper() + w[1:] if i == 0 and not w[:1].isupper() else w)
    return ' '.join(out)


def caption(n):
    ws = plain(strip_roles(words(n.name), n.kind, n.typ), n.kind)
    if all(w.isdigit() for w in ws):      # label1, groupBox2: no name to go by
        return ''
    if n.kind == 'button' and len(ws) == 1 and ws[0].lower() in BUTTONS:
        return BUTTONS[ws[0].lower()]
    owner = next((o for o in MENU_OWNERS if n.kind == 'menu' and [w.lower() for w in ws[:len(o)]] == list(o)), ())
    ws = ws[len(owner):] if len(ws) > len(owner) else ws      # miHostNewVM on a host's menu: New VM
    if [w for w in ws if not w.isdigit()][-1].lower() in ('separator', 'seperator', 'sep', 'divider', 'line'):
        if n.kind in ('menu', 'label'):       # a menu's separator; a label drawn as a line has no text
            return '-' if n.kind == 'menu' else ''
    return sentence(ws)


def title(cls):
    ws = plain([w for w in strip_roles(words(cls), 'form', None) if len(w) > 1] or words(cls), 'label')
    return sentence(['wizard' if w.lower() == 'wz' else w for w in ws])

# ---------------------------------------------------------------- layout

class Node:
    def __init__(self, name, typ, order):
        self.name, self.typ, self.order, self.kids, self.parent, self.added = name, typ, order, [], None, 0
        self.kind = 'form' if name == '$this' else kind_of(name, typ)
        self.loc, self.size, self.dock, self.paired, self.text, self.tab = (0, 0), (0, 0), None, False, '', 0
        self.cls, self.room = None, ''     # room: the text a label the code fills is sized for


def build_tree(chain):
    """Nodes of the controls of the last unit of chain; the earlier units are its base classes."""
    nodes, adds, docks, placed = {'$this': Node('$this', None, -1)}, [], {}, set()
    for u in chain:
        names = list(u.types) + sorted({k.rpartition('.')[0] for k in u.reads} | {a for a, _ in u.applies})
        for name in names + [c for p, c in u.adds] + [p for p, c in u.adds]:
            if name not in nodes:
                nodes[name] = Node(name, u.types.get(name), len(nodes))
        adds += u.adds
        docks.update(u.docks)
        placed |= {k.rpartition('.')[0] for k in u.reads if k.endswith(('.Location', '.Size'))}
        placed |= {a for a, _ in u.applies}
    for i, (p, c) in enumerate(adds):
        if c != p and not is_ancestor(nodes[c], nodes[p]):
            nodes[c].parent, nodes[c].added = nodes[p], i
    for n in nodes.values():
        n.cls, n.manifest = chain[-1].cls, chain[-1].manifest
        n.filled = n.kind == 'label' and n.name in chain[-1].filled and n.cls not in CAPTION_PAIRS
        n.dock = DOCKS.get((chain[-1].cls, n.name)) or docks.get(n.name) or \
            {'toolbar': 'Top', 'status': 'Bottom'}.get(n.kind)
        if n.name != '$this' and n.kind not in ('menu', 'column'):
            shown = n.parent or (nodes['$this'] if n.name in placed else None)
            if shown:
                shown.kids.append(n)
    for n in nodes.values():
        n.kids.sort(key=lambda k: k.order)
        dock_splitters(n)
    return nodes


def dock_splitters(n):
    """A Splitter must be docked: the first control added fills, the others dock beside it."""
    kids = [k for k in sorted(n.kids, key=lambda k: k.added) if not k.dock]
    if any(k.kind == 'splitter' for k in kids):
        way = 'Top' if any(re.search('Top|Bottom|Upper|Lower', k.name) for k in kids) else 'Left'
        fill = next((k for k in kids if k.kind not in ('button', 'label', 'splitter')), None)
        for k in kids:
            k.dock = 'Fill' if k is fill else {'button': 'Bottom', 'label': 'Top'}.get(k.kind, way)


def is_ancestor(a, b):
    while b is not None:
        if b is a:
            return True
        b = b.parent
    return False


INPUTS = ('text', 'combo', 'updown')
DIALOG_BUTTONS = {'OK', 'Cancel', 'Help', 'Close', 'Apply', 'Back', 'Next', 'Finish'}


WRAP = 420                              # the widest a label grows before its text wraps
FILLED_CAPTION = 140                    # a caption beside an input that the code fills
SENTENCES = {'intro', 'desc', 'description', 'explanation', 'info', 'instruction', 'help', 'message', 'warning',
             'error', 'note'}


def text_width(s):
    return 7 * len(s) + 10


def measure(n):
    """Give n its size and its children their places."""
    for k in n.kids:
        measure(k)
    if not n.kids:
        if n.kind in ('label', 'check', 'radio'):
            n.size = (max(text_width(n.text or n.room) + (20 if n.kind != 'label' else 0), 60), 20)
            if n.size[0] > WRAP:         # a sentence wraps
                n.size = (WRAP, 14 * -(-n.size[0] // (WRAP - 40)) + 6)
            elif n.filled and not n.text and sentence_label(n):     # room for the sentence the code puts in
                n.size = (WRAP, 34)
            elif n.filled and not n.text and not n.dock:     # and for a word or a value
                n.size = (max(n.size[0], FILLED_CAPTION), 20)
        elif n.kind == 'button':
            n.size = (max(text_width(n.text), 75), 23)
        else:
            n.size = SIZES.get(n.kind, SIZES['custom'])
        return
    if n.kind == 'tabs':
        w, h = max(k.size[0] for k in n.kids), max(k.size[1] for k in n.kids)
        for k in n.kids:
            k.loc, k.size = (4, 22), (w, h)
        n.size = (w + 8, h + 26)
        return
    side = {d: [k for k in n.kids if k.dock == d] for d in ('Top', 'Bottom', 'Left', 'Right', 'Fill')}
    free = [k for k in n.kids if k.dock in (None, 'None')]
    free.sort(key=lambda k: k.kind == 'button' and k.text.rstrip('.') in DIALOG_BUTTONS)    # OK, Cancel last
    dt, db = (sum(k.size[1] for k in side[d]) for d in ('Top', 'Bottom'))
    dl, dr = (sum(k.size[0] for k in side[d]) for d in ('Left', 'Right'))
    rows, partner, values = [], pairs(free), captions(free)
    for k in free:
        last = rows[-1] if rows else None
        if k in values.values():          # a value goes in the row of its caption
            continue
        if k in values:
            values[k].size = (max(values[k].size[0], VALUE_WIDTH), values[k].size[1])
            rows.append([k, values[k]])
        elif k in partner:                # an input goes in the row of its label
            if k.kind == 'label':
                rows.append([k, partner[k]])
        elif last and len(last) == 1 and last[0].kind == 'label' and k.kind in INPUTS and last[0].text:
            last.append(k)
        elif last and k.kind == 'button' and len(last) < 4 and all(x.kind == 'button' for x in last):
            last.append(k)
        else:
            rows.append([k])
    for r in rows:
        r[0].paired = r[0].kind == 'label' and len(r) == 2 and (r[1].kind in INPUTS or r[1] in values.values())
    lw = max([text_width(r[0].text + ':') if r[0].text or not r[0].filled else FILLED_CAPTION
              for r in rows if r[0].paired] + [0])
    top = dt + (20 if n.kind == 'group' else 24 if n.typ == 'SlidePanel' else M)
    x0, y, right, bottom, colw = dl + M, top, 0, 0, 0
    for row in rows:
        h = max(k.size[1] for k in row)
        if y + h > MAXH and y > top:
            x0, y, colw = x0 + colw + 2 * GAP, top, 0
        x = x0
        for k in row:
            if k.paired:
                k.size = (lw, 20 if k.filled else k.size[1])
            k.loc, x = (x, y), x + k.size[0] + GAP
        colw = max(colw, x - GAP - x0)
        right, bottom, y = max(right, x - GAP), max(bottom, y + h), y + h + GAP
    inner_w = max([right - dl + M if free else 0] + [k.size[0] for k in side['Fill']])
    inner_h = max([bottom - dt + M if free else 0] + [k.size[1] for k in side['Fill'] + side['Left'] + side['Right']])
    w = max([inner_w + dl + dr] + [k.size[0] for k in side['Top'] + side['Bottom']])
    n.size = (max(w, 240), max(inner_h + dt + db, 120)) if n.name == '$this' else (w, inner_h + dt + db)
    x = y = 0
    for k in sorted(side['Top'] + side['Left'], key=lambda k: -k.added):     # the last added docks first
        k.loc = (0, y) if k.dock == 'Top' else (x, dt)
        x, y = x + (k.size[0] if k.dock == 'Left' else 0), y + (k.size[1] if k.dock == 'Top' else 0)
    for k in side['Fill']:
        k.loc = (dl, dt)


def pairs(kids):
    """Label and input named alike (staticLabelHostName, mTextBoxHostName), both ways."""
    out = {}
    stem = {k: ''.join(strip_roles(words(k.name), k.kind, k.typ)).lower() for k in kids}
    for a in (k for k in kids if k.kind == 'label' and len(stem[k]) > 2):
        b = next((k for k in kids if k.kind in INPUTS and k not in out and
                  (stem[k].endswith(stem[a]) or stem[a].endswith(stem[k]) or stem[k].startswith(stem[a]))), None)
        if b:
            out[a], out[b] = b, a
    return out


def captions(kids):
    """On the summary pages: {caption label: the label showing its value}, named alike
    (staticHost / mLabelHost, staticNumberOfVMs / mNumberOfVMsLabel, mNumVMsLabel / mNumVMs)."""
    if not kids or kids[0].cls not in CAPTION_PAIRS:
        return {}
    labels = [k for k in kids if k.kind == 'label']
    stem = {k: ''.join(strip_roles(words(k.name), k.kind, k.typ)).lower() for k in labels}
    out = {}
    for static in (True, False):
        for a in labels:
            if a in out or a in out.values() or len(stem[a]) < 2 or \
                    (not a.name.startswith('static') if static else
                     not a.name.endswith('Label') or a.name.startswith('static')):
                continue
            free = [k for k in labels if k is not a and k not in out and k not in out.values() and
                    not k.name.startswith('static') and (static or not k.name.endswith('Label'))]
            b = next((k for k in free if stem[k] == stem[a]), None) or \
                next((k for k in free if stem[k].endswith(stem[a]) or stem[a].endswith(stem[k])), None) or \
                next((k for k in free if stem[k].startswith(stem[a])), None)
            if b:
                out[a] = b
    return out


def overlaps(n):
    """Pairs of siblings whose rectangles overlap (sanity check): undocked ones, or one beside a Fill."""
    free = [k for k in n.kids if k.dock in (None, 'None') and not re.search('ColumnHeader', k.typ or '')]
    bad = [(f.name, k.name) for f in n.kids if f.dock == 'Fill' for k in free]
    if n.kind != 'tabs':
        for i, a in enumerate(free):
            for b in free[i + 1:]:
                if a.loc[0] < b.loc[0] + b.size[0] and b.loc[0] < a.loc[0] + a.size[0] and \
                        a.loc[1] < b.loc[1] + b.size[1] and b.loc[1] < a.loc[1] + a.size[1]:
                    bad.append((a.name, b.name))
    return bad + [p for k in n.kids for p in overlaps(k)]

# ---------------------------------------------------------------- values

WF, DR, CORE = 'System.Windows.Forms.%s, System.Windows.Forms', 'System.Drawing.%s, System.Drawing', \
    'System.%s, mscorlib'
NULLABLE = {'Image', 'Bitmap', 'Icon', 'ImageListStreamer', 'State'}
ENUMS = {'AnchorStyles': 'Top, Left', 'DockStyle': 'None', 'ImeMode': 'NoControl', 'RightToLeft': 'Inherit',
         'FlatStyle': 'Standard', 'HorizontalAlignment': 'Left', 'Appearance': 'Normal', 'ScrollBars': 'None',
         'Shortcut': 'None', 'FormStartPosition': 'CenterScreen', 'ListViewAlignment': 'Top',
         'LeftRightAlignment': 'Left', 'PictureBoxSizeMode': 'Normal', 'ErrorIconAlignment': 'MiddleRight',
         'Border3DSide': 'All', 'Orientation': 'Horizontal', 'TabAppearance': 'Normal',
         'TabAlignment': 'Top', 'BorderStyle': 'Fixed3D', 'Border3DStyle': 'Etched'}
TRUE = {'Enabled', 'Visible', 'WordWrap', 'LabelWrap', 'IntegralHeight', 'ShowShortcut', 'ShowToolTips'}
# ItemHeight 16: a list row of 13 is lower than a line of the font drawn here, so its text was not drawn.
INTS = {'ImageIndex': -1, 'SelectedImageIndex': -1, 'MaxLength': 32767, 'Width': 100, 'ItemHeight': 16,
        'MaxDropDownItems': 8, 'Indent': 19, 'MinSize': 25, 'MinExtra': 25, 'MinWidth': 10, 'Max': 4095}
SIZES_FIXED = {'AutoScaleBaseSize': '5, 13', 'ImageSize': '16, 16', 'ItemSize': '0, 18'}


def value(u, n, prop, cast):
    """(text, type) for one key; type None means a string; None means leave the key out."""
    t = cast.rpartition('.')[2]
    if t in NULLABLE:
        return None
    if t == 'ListViewItem':       # Items.AddRange throws on null
        return LIST_ITEM, None
    if t == 'string':
        return string_value(u, n, prop), None
    if t in ('bool', 'Boolean'):
        return str(prop in TRUE or bool(prop == 'Multiline' and multiline(n))), CORE % 'Boolean'
    if t in ('int', 'Int32'):
        return str(n.tab if prop == 'TabIndex' else INTS.get(prop, 0)), CORE % 'Int32'
    if t == 'long':
        return '0', CORE % 'Int64'
    if t == 'char':
        return '*' if 'pass' in n.name.lower() and n.kind == 'text' else '', CORE % 'Char'
    if t == 'Font':
        return 'Tahoma, 8.25pt', DR % t
    if t == 'Point':
        return '%d, %d' % ((6, 3) if prop == 'Padding' else n.loc if prop == 'Location' else (0, 0)), DR % t
    if t == 'Size':
        size = n.size if prop in ('Size', 'ClientSize') else (0, 0)
        return SIZES_FIXED.get(prop, '%d, %d' % size), DR % t
    if t == 'ContentAlignment':
        # A link drawn centred loses its first letters here ("hange counters"): links stay left.
        return ('MiddleCenter' if n.kind == 'button' and prop == 'TextAlign' and 'Link' not in (n.typ or '') else
                'TopLeft' if n.kind == 'label' and prop == 'TextAlign' else 'MiddleLeft'), DR % t
    if t == 'LinkArea':
        return '0, %d' % len(string_value(u, n, 'Text')), WF % t
    if t == 'RightToLeft' and n.name == '$this':
        return 'No', WF % t
    if t == 'DockStyle':
        return n.dock or 'None', WF % t
    if t == 'ScrollBars' and multiline(n):
        return 'Vertical', WF % t
    if t in ENUMS:
        return ENUMS[t], WF % t
    return '0', CORE % 'Int32'      # the project's own enums: 0 unboxes to any int-based enum


def multiline(n):
    return n.kind == 'text' and re.search(r'Description|Comment|Notes|Details|Log|Message|Error', n.name)


# Combo items whose text the code reads back (Helper.localizeComboValues makes string keys of it, or
# the code compares against it): by class and control.
ITEMS = {
    ('FrmAclAddUser', 'mListOrderCombo'): ['Name (Descending)', 'Users First', 'Groups First'],
    ('ExportPerfDlg', 'mCmbBxTime'): ['Current', 'Hours', 'Days', 'Weeks', 'Months'],
    ('FormSelectMetrics', 'mCmbBxTime'): ['Hours', 'Days', 'Weeks', 'Months'],
    ('ExportEventsDlg', 'mCmbBxTime'): ['Hours', 'Days', 'Weeks', 'Months'],
    ('PolicyDefaults', 'mPromiscuousModeComboBox'): ['Reject', 'Accept'],
    ('WzTaskSchedule', 'comboFrequency'): ['Once', 'After Startup', 'Hourly', 'Daily', 'Weekly', 'Monthly'],
    ('WzTaskSchedule', 'mMonthlyWeekOffset'): ['First', 'Second', 'Third', 'Fourth', 'Last'],
    ('DiskCapControl', 'cmb'): ['MB', 'GB'],
    # Wizards and the virtual machine screens (layout1): the lists the code picks from by index.
    ('NWzTypicalNICPage', 'cmbCount'): ['None', '1', '2', '3', '4'],
    ('HPSerial', 'cmbNearEnd'): ['This end is the client', 'This end is the server'],
    ('HPSerial', 'cmbFarEnd'): ['The other end is a virtual machine', 'The other end is an application'],
}
# Docking the code leaves to the .resx, where the layout needs it (a view's list or tree fills it):
# by class and control.
DOCKS = {
    ('NavView', 'panel1'): 'Fill', ('NavView', 'mTree'): 'Fill', ('NavView', 'mPanelDomains'): 'Top',
    ('NavView', 'mPanelBorder'): 'Bottom', ('NavView', 'mLabelHeader'): 'Left',
    ('NavView', 'mButtonVirtual'): 'Left', ('NavView', 'mButtonCustom'): 'Left',
    ('NavView', 'mButtonPhysical'): 'Left', ('NavView', 'mButtonCustomDownArrow'): 'Left',
    ('DatacenterView', 'm_datacenterList'): 'Fill', ('VMView', 'VmList'): 'Fill',
    ('DatastoreView', 'mDatastoreList'): 'Fill', ('NetworkView', 'm_networksList'): 'Fill',
    ('StatusView', 'm_statusTaskView'): 'Fill', ('StatusView', 'm_alarmTriggerView'): 'Fill',
    ('StatusTaskView', 'm_statusTaskList'): 'Fill', ('AlarmTriggerView', 'mAlarmTriggerList'): 'Fill',
    # The migration wizard's lists and tree (layout1).
    ('UserControlDatastores', 'mListViewEx'): 'Fill', ('UserControlDiskLocator', 'mListViewEx'): 'Fill',
    ('UserControlNavView', 'mNavView'): 'Fill',
}
# Summary pages: each caption label shares a row with the label showing its value, this wide.
CAPTION_PAIRS = {'SummaryView', 'ClusterSummary', 'ResourceSummary', 'DatastoreSummary'}
VALUE_WIDTH = 220
def per_class(cls, entries):
    """Table entries of one class: {(cls, key): value}."""
    return {(cls, k): v for k, v in entries.items()}


def places(cls, entries):
    """VALUES of one class's layout: {control: (x, y) or (x, y, width, height)}, None for a place
    the code sets; a key naming its property ('$this.Size') takes its value as written."""
    out = {}
    for name, v in entries.items():
        if isinstance(v, str):
            out[(cls, name)] = v
            continue
        if v[0] is not None:
            out[(cls, name + '.Location')] = '%d, %d' % v[:2]
        if len(v) > 2:
            out[(cls, name + '.Size')] = '%d, %d' % v[2:]
    return out


def choice_group(group, choices, aside=(), at=(8, 8), width=400):
    """places of a group box listing its choices one under another; the labels that explain them
    (aside) have no text and stand out of the way under the last."""
    out = {group: at + (width, 28 + 24 * len(choices))}
    out.update({c: (8, 20 + 24 * i, width - 20, 20) for i, c in enumerate(choices)})
    out.update({a: (8, 20 + 24 * len(choices), 1, 1) for a in aside})
    return out


def client_or_host(client, note, host, device):
    """places of a backing group's first rows: the client device with its note, the host's device list."""
    return {client: (8, 20, 380, 20), note: (28, 42, 360, 16), host: (8, 62, 380, 20), device: (28, 84, 250, 21)}


def device_status(group, y):
    """places of a device page's group with its "Connect at power on" box."""
    return {group: (8, y, 400, 46), 'mCheckBoxConnectAtPowerOn': (8, 18, 380, 20)}


# Values the layout can't tell (a control in its parent's dock padding): by class and key.
VALUES = {
    ('InventoryView', '$this.Size'): '600, 400', ('InventoryView', 'm_toolbarContainer.Location'): '0, 0',
    ('InventoryView', 'm_toolbarContainer.Size'): '600, 32',
    ('InventoryView', 'm_toolbarContainer.Anchor'): 'Top, Left, Right',
    ('StatusView', 'm_name.Location'): '160, 9',
    # The VM summary: General above Commands (Notes follows Commands in code), Resources beside them.
    ('SummaryView', 'slidePanelGeneral.Location'): '8, 8', ('SummaryView', 'slidePanelCommands.Location'): '8, 326',
    ('SummaryView', 'slidePanelCommands.Size'): '315, 182', ('SummaryView', 'mCommandList.Size'): '299, 150',
    ('SummaryView', 'slidePanelResources.Location'): '335, 8',
    # Its memory and CPU size rows under their captions (labelEx4, labelEx1), tasks and host below.
    ('SummaryView', 'labelEx4.Location'): '8, 154', ('SummaryView', 'mLabelResourcesMemory.Location'): '87, 154',
    ('SummaryView', 'labelEx1.Location'): '8, 180', ('SummaryView', 'mLabelResourcesCPU.Location'): '87, 180',
    ('SummaryView', 'staticTasks.Location'): '8, 206', ('SummaryView', 'mLabelActiveTasks.Location'): '87, 206',
    ('SummaryView', 'staticHost.Location'): '8, 232', ('SummaryView', 'mLabelHost.Location'): '87, 232',
    # Cluster and resource pool summaries: the code puts the command list in its panel; two columns.
    ('ClusterSummary', 'slideGeneral.Location'): '8, 8', ('ClusterSummary', 'mCommandsSlidePanel.Location'): '8, 248',
    ('ClusterSummary', 'mCommandsSlidePanel.Size'): '392, 150', ('ClusterSummary', 'mCommandList.Location'): '8, 24',
    ('ClusterSummary', 'mCommandList.Size'): '376, 120', ('ClusterSummary', 'mDRSSlidePanel.Location'): '412, 8',
    ('ClusterSummary', 'mDASSlidePanel.Location'): '412, 144',
    ('ClusterSummary', 'mDRSHistogramSlidePanel.Location'): '412, 254',
    ('ResourceSummary', 'mCmdSlidePanel.Size'): '364, 150', ('ResourceSummary', 'mCommandList.Location'): '8, 24',
    ('ResourceSummary', 'mCommandList.Size'): '348, 120', ('ResourceSummary', 'slidePanel1.Location'): '8, 274',
    ('ResourceSummary', 'mMemSlidePanel.Location'): '384, 274',
}
# Wizard pages (layout1) whose rows the code lines up itself: the memory page draws its markers
# under the slider and beside the legend rows; the network page is a grid of up to four adapters.
VALUES.update(places('NWzMemoryPage', {'staticMemPage': (8, 8, 400, 16), 'staticMemory': (8, 35, 60, 16),
    'mupdMemory': (72, 32), 'staticMB': (158, 35, 30, 16), 'mtrkMemory': (8, 60, 400, 45),
    'lblMin': (8, 118, 80, 16), 'lblMax': (328, 118, 80, 16), 'staticTriangles': (8, 142, 400, 16),
    'lblGosMin': (28, 164, 140, 16), 'lblGosMinMB': (176, 164, 100, 16), 'lblGosRec': (28, 186, 140, 16),
    'lblGosRecMB': (176, 186, 100, 16), 'lblGosPerf': (28, 208, 140, 16), 'lblGosPerfMB': (176, 208, 100, 16),
    'lblGosMax': (28, 230, 140, 16), 'lblGosMaxMB': (176, 230, 100, 16), '$this.Size': '416, 256'}))
VALUES.update(places('NWzTypicalNICPage', {'grpNormal': (8, 8, 544, 184), 'grpWarning': (None, None, 544, 100),
    'staticCount': (8, 24, 126, 16), 'cmbCount': (140, 20, 60, 21), 'lblNetwork': (72, 54, 184, 16),
    'lblAdapter': (264, 54, 110, 16), 'lblConnect': (384, 54, 150, 16), 'linkAdapter': (8, 180),
    'labelAdapter1': (8, 180), 'labelAdapter2': (8, 180), 'labelAdapter3': (8, 180), 'picWarning': (8, 24),
    'lblBigHonkinWarning': (48, 30), 'linkWarning4': (48, 60), '$this.Size': '560, 200'}))
VALUES.update({('NWzTypicalNICPage', '%s%d.%s' % (c, i, p)): v for i in range(1, 5) for c, p, v in (
    ('lblNIC', 'Location', '8, %d' % (51 + 26 * i)), ('lblNIC', 'Size', '60, 16'),
    ('cmbNet', 'Location', '72, %d' % (48 + 26 * i)), ('cmbNet', 'Size', '184, 21'),
    ('cmbAdapter', 'Location', '264, %d' % (48 + 26 * i)), ('cmbAdapter', 'Size', '110, 21'),
    ('chkConnect', 'Location', '384, %d' % (48 + 26 * i)), ('chkConnect', 'Size', '20, 20'))})
VALUES.update(places('BWzVDiskCapPage', {'label3': (8, 11, 120, 16), 'txtStore': (132, 8), 'btnBrowse': (340, 7),
    'label4': (8, 37, 120, 16), 'txtAvail': (132, 34), 'label1': (8, 67, 120, 16), 'capControl': (132, 64, 150, 24),
    'label2': (8, 96, 400, 4), 'chkFlat': (8, 104, 400, 20), 'lblFlat1': (28, 126, 380, 16),
    'lblFlat2': (28, 144, 380, 16), 'chkChunky': (8, 166, 400, 20), 'lblChunky': (28, 188, 380, 16),
    'chkThin': (8, 210, 400, 20), 'lblThin': (28, 232, 380, 16), '$this.Size': '416, 256'}))
VALUES.update(places('DiskCapControl', {'nudex': (0, 0), 'cmb': (86, 0, 60, 21), '$this.Size': '150, 24'}))
# The add-host wizard: the host and its account under their captions, user name before password.
VALUES.update(places('NWzConnectionSettings', {'groupBox1': (8, 8, 436, 92),
    'mLabelConnectionInstruction': (8, 20, 420, 30), 'mLabelHostName': (8, 60, 110, 16),
    'mTextHost': (120, 57, 220, 20), 'mButtonBrowse': (348, 56), 'groupBox2': (8, 108, 436, 118),
    'mLabelAuthInfo': (8, 20, 420, 30), 'label3': (8, 60, 110, 16), 'mTextUsername': (120, 57, 220, 20),
    'label5': (8, 86, 110, 16), 'mTextPassword': (120, 83, 220, 20), 'mTextUsername.TabIndex': '8',
    'mTextPassword.TabIndex': '9', '$this.Size': '452, 236'}))
VALUES.update(places('NWzVirtualMachineAccount', {'mLabelInstructions': (8, 8, 420, 30),
    'staticRunChoice': (8, 44, 420, 4), 'mButtonHostAccount': (8, 48, 400, 20), 'mButtonVMAccount': (8, 72, 140, 20),
    'mTextBoxVMUserName': (152, 72), 'mLabelPassword': (28, 101, 120, 16), 'mTextBoxPassword': (152, 98),
    'mLabelConfirmedPassword': (28, 127, 120, 16), 'mTextBoxConfirmedPassword': (152, 124),
    'mButtonHostAccount.TabIndex': '2', 'mButtonVMAccount.TabIndex': '3', 'mTextBoxVMUserName.TabIndex': '4',
    'mTextBoxPassword.TabIndex': '5', 'mTextBoxConfirmedPassword.TabIndex': '6', '$this.Size': '436, 152'}))
VALUES.update(places('NWzDRSClusterResourcePool', {'groupBox1': (8, 8, 420, 110), 'staticHelpLabel': (8, 16, 400, 4),
    'mRadioNoNewResourcePool': (8, 24, 400, 20), 'mRadioNewResourcePool': (8, 48, 400, 20),
    'label1': (28, 79, 60, 16), 'mTextRpName': (92, 76), '$this.Size': '436, 130'}))
VALUES.update(places('NWzHostSummary', {'mLabelDescription': (None, None, 400, 4), 'mPanelInfo': (8, 16, 400, 220),
    '$this.Size': '416, 244'}))
VALUES.update(places('NWzSelectFolder', {'lblFolder': (8, 8), 'mFolders': (8, 30, 400, 220),
    '$this.Size': '416, 260'}))
VALUES.update(places('NWzVirtualMachineLocation', {'mLabelDescription': (None, None, 400, 4),
    'mNavView': (8, 16, 400, 220), '$this.Size': '416, 244'}))
# The migration wizard: the destination tree on top, the compatibility check under it.
VALUES.update(places('MigrationWizardDest', {'mUserControlNavView': (8, 8, 400, 200),
    'mLabelCompatibility': (8, 216, 400, 16), 'mUserControlCompatibility': (8, 236, 400, 100),
    '$this.Size': '416, 344'}))
VALUES.update(places('MigrationWizardResourcePool', {'mUserControlNavView': (8, 8, 400, 200),
    '$this.Size': '416, 344'}))
VALUES.update(places('UserControlNavView', {'$this.Size': '400, 200'}))
VALUES.update(places('MigrationCompatibilityUserControl', {'mPanelIssues': (0, 0, 400, 100),
    '$this.Size': '400, 100'}))
VALUES.update(places('MigrationWizardSrcVM', {'mNavView': (None, None, 400, 220), '$this.Size': '416, 236'}))
VALUES.update(places('MigrationWizardDatastorePage', {'mRadioButtonKeep': (8, 8, 400, 20),
    'mRadioButtonMove': (8, 30, 400, 20), 'mLabelComment': (8, 58, 320, 16), 'mButtonAdvanced': (333, 54),
    'mPanelHelper': (8, 82, 400, 200), '$this.Size': '416, 290'}))
# The schedule page: name, description and frequency on top; the code stacks the frequency panels
# at the first panel's place and shows one; an interval row reads "Every [n] hours".
VALUES.update(places('WzTaskSchedule', {'staticTaskName': (8, 11, 110, 16), 'mTaskName': (120, 8, 280, 20),
    'staticTaskDescription': (8, 37, 110, 16), 'mTaskDescription': (120, 34, 280, 40), 'label13': (8, 85, 110, 16),
    'comboFrequency': (120, 82, 140, 21), 'mPanelOnce': (8, 112, 400, 126), 'mBoxOnce': (0, 0, 400, 122),
    'mRadioOnceNow': (8, 20, 380, 20), 'mRadioOnceLater': (8, 44, 380, 20), 'label12': (28, 71, 60, 16),
    'mOnceDate': (92, 68, 260, 20), 'label11': (28, 97, 60, 16), 'mOnceTime': (92, 94, 100, 20),
    'mPanelStartup': (None, None, 400, 56), 'mBoxStartup': (0, 0, 400, 52), 'labelDelay': (8, 23, 150, 16),
    'mStartupDelay': (160, 20, 60, 20), 'mPanelHourly': (None, None, 400, 112), 'mBoxHourly': (0, 56, 400, 52),
    'mHourlyDelay': (8, 20, 50, 20), 'label1': (64, 23, 200, 16), 'mPanelDaily': (None, None, 400, 112),
    'mBoxDaily': (0, 56, 400, 52), 'mDailyTime': (8, 20, 100, 20), 'mPanelWeekly': (None, None, 400, 164),
    'groupBox5': (0, 0), 'groupBox1': (0, 56, 400, 104), 'mWeeklyMonday': (8, 20, 96, 20),
    'mWeeklyTuesday': (104, 20, 96, 20),
    'mWeeklyWednesday': (200, 20, 96, 20), 'mWeeklyThursday': (296, 20, 96, 20), 'mWeeklyFriday': (8, 44, 96, 20),
    'mWeeklySaturday': (104, 44, 96, 20), 'mWeeklySunday': (200, 44, 96, 20), 'mWeeklyTime': (8, 74, 100, 20),
    'mPanelMonthly': (None, None, 400, 220), 'groupBox7': (0, 0), 'groupBox6': (0, 56, 400, 104),
    'mRadioMonthlyDay': (8, 20, 100, 20), 'mMonthlyDay': (112, 20, 50, 20), 'label8': (168, 23, 200, 16),
    'mRadioMonthlyWeek': (8, 48, 100, 20), 'mMonthlyWeekOffset': (112, 47, 100, 21),
    'mMonthlyWeekDay': (220, 47, 110, 21), 'groupBox2': (0, 166, 400, 50), 'mMonthlyTime': (8, 20, 100, 20),
    '$this.Size': '416, 340'}))
VALUES.update({('WzTaskSchedule', '%s.%s' % (c, p)): v for i, (box, every, entry, unit) in enumerate((
    ('groupBox3', 'label3', 'mHourlyInterval', 'label2'), ('groupBox4', 'label4', 'mDailyInterval', 'label5'),
    ('groupBox5', 'label6', 'mWeeklyInterval', 'label7'), ('groupBox7', 'label9', 'mMonthlyInterval', 'label10')))
    for c, p, v in ((box, 'Location', '0, 0'), (box, 'Size', '400, 52'), (every, 'Location', '8, 23'),
                    (every, 'Size', '50, 16'), (entry, 'Location', '60, 20'), (entry, 'Size', '50, 20'),
                    (unit, 'Location', '116, 23'), (unit, 'Size', '200, 16'))})
# The virtual machine editor: each tab holds its list on the left and the chosen item's page beside
# it; OK, Cancel and Help at the bottom. Its memory page lines up as the new VM wizard's does.
VALUES.update(places('ConfigEditor', {'tabs': (8, 8, 744, 420), 'tabHardware': (None, None, 736, 394),
    'tabOptions': (None, None, 736, 394), 'tabResources': (None, None, 736, 394),
    'mHardwareListPanel': (8, 8, 300, 378), 'mListViewHardware': (0, 0, 300, 346), 'btnAdd': (0, 352),
    'btnRemove': (81, 352), 'pnlHardware': (316, 8, 412, 378), 'mListOptions': (8, 8, 300, 378),
    'mPnlOptions': (316, 8, 412, 378), 'mListRes': (8, 8, 300, 378), 'mPnlRes': (316, 8, 412, 378),
    'mTextGray': (8, 440, 300, 16), 'btnOK': (516, 436), 'btnCancel': (597, 436), 'mHelpButton': (678, 436),
    '$this.ClientSize': '760, 468'}))
VALUES.update(places('HPMemory', {'lblMemInfo1': (8, 8, 396, 16), 'mMemBar': (8, 32, 396, 45),
    'lblMin': (8, 80, 80, 16), 'lblMax': (324, 80, 80, 16), 'staticMemInfo2': (8, 107, 100, 16),
    'mMemNum': (110, 104), 'lblMB': (196, 107, 30, 16), 'staticTriangles': (8, 136, 396, 16),
    'lblGosMin': (28, 158, 140, 16), 'lblGosMinMB': (176, 158, 100, 16), 'lblGosRec': (28, 180, 140, 16),
    'lblGosRecMB': (176, 180, 100, 16), 'lblGosPerf': (28, 202, 140, 16), 'lblGosPerfMB': (176, 202, 100, 16),
    'lblGosMax': (28, 224, 140, 16), 'lblGosMaxMB': (176, 224, 100, 16), '$this.Size': '412, 250'}))
VALUES.update(places('HPVirtualCPU', {'mVirtProcLbl': (None, None, 130, 16), 'mCmbCPUs': (140, 6, 60, 21),
    'mWarning': (8, 36, 396, 44), '$this.Size': '412, 90'}))
# Deploying and customizing (J60): the customization choice above the list of specifications, and
# the customization wizard's pages with a caption beside each input.
VALUES.update(places('NWzCustomizePage', {'mNoCustBtn': (8, 8, 400, 20), 'mUseSpecBtn': (8, 32, 400, 20),
    'mSpecList': (28, 56, 380, 140), 'mEditSpec': (28, 200, 380, 20), 'mNewSpecBtn': (8, 226, 400, 20),
    'label1': (8, 252, 400, 4), 'mLabelError': (28, 56, 380, 34), '$this.Size': '416, 260'}))
VALUES.update(places('WzCustomizeCpuName', {'label1': (8, 4, 400, 4), 'groupBox1': (8, 8, 400, 166),
    'mEnterName': (8, 20, 140, 20), 'mTxtName': (152, 20, 200, 20), 'mSuffixName': (28, 44, 360, 20),
    'mUseVmName': (8, 68, 380, 20), 'mPromptUser': (8, 92, 380, 20), 'mUseCustomGenerator': (8, 116, 380, 20),
    'mCustomArg': (28, 140, 300, 20), 'mLabelDomain': (8, 182, 400, 50), 'mTxtDomain': (8, 20, 260, 20),
    '$this.Size': '416, 240'}))
VALUES.update(places('WzCustomizeSaveSpec', {'mSaveSpec': (8, 8, 400, 20), 'mLabel1': (28, 37, 90, 16),
    'mName': (120, 34, 280, 20), 'mLabel2': (28, 63, 90, 16), 'mDescription': (120, 60, 280, 40),
    '$this.Size': '416, 110'}))
VALUES.update(places('WzCustomizeAdminPassword', {'headerlabel': (8, 8, 400, 4), 'label1': (8, 19, 120, 16),
    'mTxtPassword': (132, 16, 200, 20), 'label2': (8, 45, 120, 16), 'mTxtConfirmPassword': (132, 42, 200, 20),
    'mAutoLogon': (8, 76, 400, 20), 'mLogonCount': (28, 102, 60, 20), 'mTimesLabel': (94, 105, 200, 16),
    '$this.Size': '416, 130'}))
VALUES.update(places('WzCustomizeDomain', {'headerlabel': (8, 8, 400, 4), 'mRadioWorkgroup': (8, 16, 120, 20),
    'mTxtWorkgroup': (132, 16, 200, 20), 'mRadioDomain': (8, 44, 120, 20), 'mTxtDomain': (132, 44, 200, 20),
    'label3': (28, 72, 380, 16), 'label1': (28, 95, 100, 16), 'mTxtUsername': (132, 92, 200, 20),
    'label2': (28, 121, 100, 16), 'mTxtPassword': (132, 118, 200, 20), 'label4': (28, 147, 100, 16),
    'mTxtConfirmPassword': (132, 144, 200, 20), '$this.Size': '416, 176'}))
VALUES.update(places('WzCustomizeProductLicense', {'headerlabel': (8, 8, 400, 4), 'label1': (8, 19, 120, 16),
    'mTxtProductId': (132, 16, 260, 20), 'mIncludeServerLicense': (8, 48, 400, 20),
    'mLabelServerLicenseMode': (28, 74, 380, 16), 'mRadioPerSeat': (28, 94, 200, 20),
    'mRadioPerServer': (28, 118, 200, 20), 'mLabelMaxConnections': (48, 147, 140, 16),
    'mTxtMaxConnections': (192, 144, 80, 20), '$this.Size': '416, 176'}))
VALUES.update(places('WzCustomizeTimezone', {'label1': (8, 11, 100, 16), 'mComboTimeZone': (112, 8, 290, 21),
    '$this.Size': '416, 40'}))
# The add-hardware wizard (J48): the disk's pages; labels that explain a choice have no text and stand
# aside, out of the way of the choices.
VALUES.update(places('HDSelectDiskTypePage', {'staticLabelPageTitle': (8, 4, 400, 4), **choice_group(
    'staticGroupBoxDisk', ('mRadioButtonNewDisk', 'mRadioButtonExisting', 'mRadioButtonMapped'),
    ('staticLabelNewDisk', 'statocLabelExistingDisk', 'staticLabelMappedLun')), '$this.Size': '416, 120'}))
VALUES.update(places('HDDiskCapacityPage', {'staticGroupBoxCapacity': (8, 8, 400, 118),
    'staticLabelDiskSize': (8, 23, 100, 16), 'mDiskCapControl': (112, 20, 150, 24), 'mCheckBoxFlat': (8, 48, 380, 20),
    'mCheckBoxSplit': (8, 70, 380, 20), 'mCheckBoxWriteThrough': (8, 92, 380, 20),
    'staticGroupBoxDataStore': (8, 134, 400, 100), 'mRadioButtonStoreWithVM': (8, 20, 380, 20),
    'mRadioButtonSpecifyDataStore': (8, 44, 380, 20), 'staticLabelDatastore': (28, 71, 70, 16),
    'mTextBoxDataStore': (100, 68, 200, 20), 'mButtonBrowseDataStore': (308, 67, 75, 23), '$this.Size': '416, 244'}))
VALUES.update(places('HDAdvancedOptionsPage', {'mStaticPageTitle': (8, 4, 400, 4),
    'mGroupBoxVirtualDeviceNode': (8, 8, 400, 50), 'mStaticLabelDeviceNode': (8, 23, 100, 16),
    'mComboBoxVirtualDeviceNode': (112, 20, 260, 21), 'mDiskModeControl': (8, 66, 400, 124), '$this.Size': '416, 200'}))
VALUES.update(places('DiskModeControl', {'grpModern': (0, 0, 396, 100), 'chkIndep': (8, 20, 380, 20),
    'radIndepPers': (28, 44, 360, 20), 'radIndepNonPers': (28, 68, 360, 20), 'lblIndep': (8, 92, 1, 1),
    'lblIndepPers': (8, 92, 1, 1), 'lblIndepNonPers': (8, 92, 1, 1), **choice_group('grpLegacy', (
        'radPers', 'radNonPers', 'radUndoable', 'radAppend'), ('lblPers', 'lblNonPers', 'lblUndoable', 'lblAppend'),
        (0, 0), 396), '$this.Size': '396, 124'}))
# The media pages: each choice under the group that names it; labels explaining a choice stand aside.
VALUES.update(places('CdRomConnectionPage', {'staticPageTitle': (8, 4, 400, 4), **choice_group(
    'staticGroupBoxChoice', ('mRadioButtonPhysicalDrive', 'mRadioButtonIsoImage'),
    ('staticLabelChoiceImage', 'staticLabelChoiceDrive')), '$this.Size': '416, 92'}))
VALUES.update(places('CdRomDevicePage', {**choice_group('staticGroupBoxDeviceLocation', (
    'mRadioButtonClient', 'mRadioButtonHost'), ('staticLabelLocation',)), 'staticGroupBoxConnection': (8, 90, 400, 124),
    'staticLabelDrive': (8, 23, 60, 16), 'mComboBoxDrives': (72, 20, 300, 21),
    'mRadioButtonAtapiEmulation': (8, 48, 380, 20),
    'mRadioButtonDirectAccess': (8, 72, 380, 20), 'mCheckBoxExclusiveAccess': (28, 96, 360, 20),
    **device_status('staticGroupBoxOnPowerOn', 220), '$this.Size': '416, 274'}))
VALUES.update(places('CdRomIsoImagePage', {'staticLabelPageTitle': (8, 4, 400, 4),
    'staticGroupBoxIsoImage': (8, 8, 400, 50), 'mTextBoxIsoImage': (8, 18, 300, 20), 'mButtonBrowse': (316, 17, 75, 23),
    **device_status('staticGroupBoxDeviceStatus', 64), '$this.Size': '416, 118'}))
VALUES.update(places('FloppyDiskMediaPage', {'staticLabelPageTitle': (8, 4, 400, 4), **choice_group(
    'staticGroupBoxFloppy', ('mRadioButtonFloppyDrive', 'mRadioButtonFileImage', 'mRadioButtonBlankImage'),
    ('staticLabelPhysicalFloppy', 'staticLabelFileImage', 'staticLabelBlankImage')), '$this.Size': '416, 116'}))
VALUES.update(places('FloppyDiskDrivePage', {'staticLabelTitle': (8, 4, 400, 4), **choice_group(
    'staticGroupBoxDeviceLocation', ('mRadioButtonClient', 'mRadioButtonHost'), ('staticLabelLocation',)),
    'staticGroupBoxDiskDrives': (8, 90, 400, 50), 'mComboBoxDrives': (8, 18, 300, 21),
    **device_status('staticGroupBoxDeviceStatus', 146), '$this.Size': '416, 200'}))
VALUES.update(places('FloppyDiskImagePage', {'staticLabelPageTitle': (8, 4, 400, 4),
    'staticGroupBoxFloppyImage': (8, 8, 400, 50), 'mTextBoxBackingFile': (8, 18, 300, 20),
    'mButtonBrowse': (316, 17, 75, 23),
    **device_status('mStaticGroupBoxStatus', 64), '$this.Size': '416, 118'}))
VALUES.update(places('EthernetConnectionPage', {'staticGroupBoxNetworkConnections': (8, 8, 400, 110),
    'mRadioButtonNamedNetworks': (8, 20, 380, 20), 'mComboBoxNetworks': (28, 42, 300, 21),
    'mRadioButtonLegacyNetworks': (8, 68, 380, 20), 'mComboBoxLegacyNetworks': (28, 90, 300, 21),
    'label1': (8, 114, 1, 1), 'staticGroupBoxAdapterType': (8, 124, 400, 70), 'mRadioButtonVlance': (8, 20, 380, 20),
    'mRadioButtonVmnet': (8, 44, 380, 20), 'staticGroupBoxDeviceStatus': (8, 200, 400, 46),
    'mCheckBoxConnectAtPowerOn': (8, 18, 380, 20), 'comboBox1': (8, 250, 1, 1), 'radioButton2': (8, 250, 1, 1),
    '$this.Size': '416, 254'}))
# The editor's device pages: under the connection group of their base, the device's own groups.
VALUES.update(places('HPVirtualDisk', {'grpDiskFile': (8, 4, 396, 44), 'txtDiskFile': (8, 18, 380, 20),
    'grpCapacity': (8, 52, 396, 40), 'lblDiskSize': (8, 18, 100, 16), 'lblDiskSizeUnits': (112, 18, 60, 16),
    'grpDeviceNode': (8, 96, 396, 46), 'cmbDeviceNode': (8, 18, 300, 21), 'modeCtl': (8, 146, 396, 124),
    'grpDiskInfo': (8, 274, 396, 66), 'chkChunky': (8, 18, 380, 20), 'chkFlat': (8, 40, 380, 20),
    'grpCompatMode': (8, 274, 396, 66), 'radPhysical': (8, 18, 380, 20), 'radVirtual': (8, 40, 380, 20),
    'grpRDM': (8, 4, 396, 66), 'txtRDM': (8, 18, 380, 20), 'txtLUN': (8, 40, 380, 20), 'btnRDMPaths': (8, 344, 120, 23),
    '$this.Size': '412, 370'}))
VALUES.update(places('HPCdrom', {'mGrpMode': (236, 8, 168, 76), 'mRadLegacy': (8, 16, 150, 18),
    'mRadPassthrough': (8, 34, 150, 18), 'mChkExclusive': (8, 52, 150, 18), 'mGrpBacking': (8, 88, 396, 142),
    **client_or_host('mRadClient', 'mLblClientText', 'mRadHost', 'mCmbDevice'), 'mRadFile': (8, 112, 150, 20),
    'mTxtISO': (160, 111, 150, 20),
    'mButBrowse': (316, 110, 75, 23), 'mGrpNode': (8, 236, 396, 76), 'mRadSCSI': (8, 20, 60, 20),
    'mCmbSCSI': (72, 19, 200, 21), 'mRadIDE': (8, 46, 60, 20), 'mCmbIDE': (72, 45, 200, 21),
    'comboBox2': (8, 316, 1, 1), '$this.Size': '412, 320'}))
VALUES.update(places('HPFloppy', {'mConnGroup': (8, 88, 396, 208),
    **client_or_host('radClient', 'mLblClientText', 'radHost', 'cmbDevice'),
    'radFileExisting': (8, 110, 380, 20), 'txtPathExisting': (28, 132, 280, 20),
    'btnBrowseExisting': (316, 131, 75, 23), 'radFileNew': (8, 158, 380, 20), 'txtPathNew': (28, 180, 280, 20),
    'btnBrowseNew': (316, 179, 75, 23), '$this.Size': '412, 300'}))
VALUES.update(places('HPNic', {'mGrpLegacy': (8, 88, 396, 92), 'staticLegacyWarning': (8, 16, 1, 1),
    'mRadNamed': (8, 20, 120, 20), 'mCmbNamed': (132, 19, 250, 21), 'mRadLegacy': (8, 48, 120, 20),
    'mCmbLegacy': (132, 47, 250, 21), 'mGrpModern': (None, None, 396, 50), 'staticLabel': (8, 23, 100, 16),
    'mCmbModern': (112, 20, 270, 21), 'mGrpAdapter': (None, None, 396, 50), 'staticAdapter': (8, 23, 100, 16),
    'mLblAdapter': (112, 23, 150, 16), 'mButAdapter': (300, 18, 90, 23), 'mGrpUpgrade': (None, None, 396, 50),
    'mBtnUpgrade': (8, 18, 90, 23), 'staticUpgrade2': (8, 44, 1, 1), 'staticUpgrade3': (8, 44, 1, 1),
    'staticUpgrade4': (8, 44, 1, 1), 'staticUpgrade5': (8, 44, 1, 1), '$this.Size': '412, 250'}))
VALUES.update(places('OPGeneral', {'staticVMName': (8, 8, 396, 48), 'mTxtVmName': (8, 18, 380, 20),
    'staticConfigFile': (8, 62, 396, 48), 'mTxtConfigFile': (8, 18, 380, 20), 'mGrpWorkingLocation': (8, 116, 396, 50),
    'mTxtWorkingPath': (8, 20, 290, 20), 'mButBrowse': (304, 19, 75, 23), 'mGrpGuestOs': (8, 172, 396, 162),
    'mRadWindows': (8, 20, 180, 20), 'mRadLinux': (8, 42, 180, 20), 'mRadNetware': (8, 64, 180, 20),
    'mRadSolaris': (8, 86, 180, 20), 'mRadOther': (8, 108, 180, 20), 'staticGosVersion': (8, 135, 80, 16),
    'mCmbGosVersion': (92, 132, 280, 21), '$this.Size': '412, 340'}))
VALUES.update(places('OPPower', {'grpPower': (8, 8, 396, 124), 'label2': (8, 20, 380, 16),
    'cmbShutdown': (8, 42, 380, 21), 'cmbSuspend': (8, 68, 380, 21), 'cmbRestart': (8, 94, 380, 21),
    'staticStop': (8, 118, 1, 1), 'pictureBox1': (8, 118, 1, 1), 'pictureBox2': (8, 118, 1, 1),
    'pictureBox3': (8, 118, 1, 1), **choice_group('grpScripts', (
        'chkScriptPoweron', 'chkScriptResume', 'chkScriptSuspend', 'chkScriptPowerOff'), (), (8, 138), 396),
    '$this.Size': '412, 270'}))
VALUES.update(places('OPPowerManagement', {'grpFull': (8, 8, 396, 164), 'radFullSuspend': (8, 20, 380, 20),
    'radFullContinue': (8, 44, 380, 20), 'chkWake1': (28, 70, 360, 20), 'chkWake2': (28, 92, 360, 20),
    'chkWake3': (28, 114, 360, 20), 'chkWake4': (28, 136, 360, 20), 'static1': (8, 158, 1, 1),
    'static2': (8, 158, 1, 1), 'grpNoWake': (None, None, 396, 74), 'radNoWakeSuspend': (8, 20, 380, 20),
    'radNoWakeContinue': (8, 44, 380, 20), 'static3': (8, 68, 1, 1), '$this.Size': '412, 180'}))
VALUES.update(places('HPSCSICntrl', {'mGrpType': (8, 8, 396, 50), 'staticType': (8, 23, 100, 16),
    'mLblType': (112, 23, 150, 16), 'mBtnType': (300, 18, 90, 23), **choice_group('mGrpSharing', (
        'mRadNone', 'mRadVirtual', 'mRadPhysical'), ('staticSharing', 'staticNone', 'staticVirtual', 'staticPhysical'),
        (8, 64), 396), '$this.Size': '412, 172'}))
# The new VM wizard's choosing pages: its trees and lists large enough to choose from; the datastore
# page shows one of its two lists at a time, with the button that swaps them under it.
VALUES.update(places('NWzHostClusterPage', {'navHosts': (8, 8, 400, 220), '$this.Size': '416, 236'}))
VALUES.update(places('NWzResGrpPage', {'label1': (8, 4, 1, 1), 'label2': (8, 4, 1, 1), 'navGroups': (8, 8, 400, 220),
    '$this.Size': '416, 236'}))
VALUES.update(places('NWzDatastorePage', {'mHelpText': (8, 8, 400, 30), 'label2': (8, 40, 1, 1),
    'mUserControlDatastores': (8, 44, 400, 200), 'mUserControlDiskLocator': (8, 44, 400, 200),
    'mAdvancedBtn': (8, 250, 90, 23), '$this.Size': '416, 280'}))
VALUES.update(places('NWzSCSICtlr', {**choice_group('grpAdapters', ('radLsilogic', 'radBuslogic'),
    ('staticATAPI', 'staticSCSI', 'staticIDE')), '$this.Size': '416, 92'}))
VALUES.update(places('NWzGOSPage', {'radioSolaris': (8, 112), 'radioOther': (8, 138), 'lblVersion': (8, 167),
    'cmbVersion': (80, 164, 280, 21), '$this.Size': '370, 193'}))
# Texts a control's name doesn't tell: by class and control.
TEXTS = {
    ('UserControlGroups', 'columnHeaderEx1'): 'Group',
    ('UserControlGroups', 'columnHeaderEx2'): 'Users',
    ('StatusView', 'm_name'): 'Recent Tasks',
    ('SummaryView', 'labelEx4'): 'Memory:', ('SummaryView', 'labelEx1'): 'CPU:', ('SummaryView', 'mLabelActiveTasks'): '',
}
# The CPU affinity boxes: the code reads each box's text as the number of its processor.
TEXTS.update({('RPCpuAdvanced', 'mChk%d' % i): str(i - 1) for i in range(1, 33)})
# Wizards and the virtual machine screens (layout1): titles, the choices the code tells apart, and
# the texts a name doesn't tell.
TEXTS.update({(c, '$this'): t for c, t in {
    'VpxClient.VMConfig.NWz': 'New Virtual Machine', 'VpxClient.AddHostWizard.NWz': 'Add Host', 'HWz': 'Add Hardware',
    'MigrationWizard': 'Migrate Virtual Machine', 'WzMakeSnapshot': 'Make a Snapshot of a Virtual Machine',
    'SchedulableTocWizard': 'Schedule a Task', 'ConfigEditor': '{0} - Virtual Machine Properties',
    'WzCustomizeIpGenerator': 'IP Address'}.items()})
TEXTS.update(per_class('TocSummaryPage', {
    'mIntro1': 'Click Finish to go on with these settings, or Back to change them.'}))
TEXTS.update(per_class('HWzSummaryPage', {'mIntro1': 'The new device has these settings:',
    'staticLabelClickFinish': 'Click Finish to add the device.'}))
TEXTS.update(per_class('NWzGOSPage', {'radioWindows': 'Windows', 'radioLinux': 'Linux', 'radioNetware': 'NetWare',
    'radioSolaris': 'Solaris', 'lblGOSFamily': 'Guest operating system:'}))
TEXTS.update(per_class('OPGeneral', {'mRadWindows': 'Windows', 'mRadLinux': 'Linux', 'mRadNetware': 'NetWare',
    'mRadSolaris': 'Solaris'}))
TEXTS.update(per_class('NWzSCSICtlr', {'grpAdapters': 'SCSI adapter', 'radLsilogic': 'LSI Logic', 'radBuslogic': 'BusLogic',
    'staticATAPI': '', 'staticSCSI': '', 'staticIDE': ''}))
TEXTS.update(per_class('HPSCSICntrlConfirmChange', {'radLsiLogic': 'LSI Logic', 'radBuslogic': 'BusLogic'}))
TEXTS.update(per_class('HPNicConfirmChange', {'mRadVlance': 'Flexible', 'mRadVmxnet': 'Paravirtual'}))
TEXTS.update(per_class('EthernetConnectionPage', {'mRadioButtonVlance': 'Flexible',
    'mRadioButtonVmnet': 'Paravirtual'}))
TEXTS.update(per_class('NWzTypicalNICPage', {'lblBigHonkinWarning': 'No network is available on this host.',
    'staticCount': 'Network adapters:', 'lblAdapter': 'Adapter type', 'lblConnect': 'Connect at power on',
    'linkAdapter': '', 'labelAdapter1': '', 'labelAdapter2': '', 'labelAdapter3': '', 'grpNormal': '',
    'lblNIC1': 'Adapter 1:', 'lblNIC2': 'Adapter 2:', 'lblNIC3': 'Adapter 3:', 'lblNIC4': 'Adapter 4:',
    'chkConnect1': '', 'chkConnect2': '', 'chkConnect3': '', 'chkConnect4': ''}))
TEXTS.update(per_class('NWzConnectionSettings', {'groupBox1': 'Connection', 'mLabelHostName': 'Host name:',
    'groupBox2': 'Authorization', 'label3': 'User name:', 'label5': 'Password:'}))
TEXTS.update(per_class('NWzVirtualMachineAccount', {'staticRunChoice': '',
    'mButtonHostAccount': "The host's own account"}))
TEXTS.update(per_class('NWzDRSClusterResourcePool', {'groupBox1': 'Virtual machines of the host',
    'mRadioNoNewResourcePool': "Put them in the cluster's root resource pool",
    'mRadioNewResourcePool': 'Put them in a new resource pool', 'label1': 'Name:'}))
TEXTS.update(per_class('NWzSelectFolder', {'lblFolder': 'Folder:'}))
TEXTS.update(per_class('MigrationWizardDatastorePage', {'mRadioButtonKeep': 'Keep the files where they are',
    'mRadioButtonMove': 'Move the files to another datastore', 'mLabelComment': 'Choose the datastore:',
    'mButtonAdvanced': 'Advanced...'}))
TEXTS.update(per_class('WzTaskSchedule', {'staticTaskName': 'Task name:', 'staticTaskDescription': 'Description:',
    'label13': 'Frequency:', 'mBoxOnce': 'Start', 'mRadioOnceNow': 'Now',
    'mRadioOnceLater': 'Later, at this date and time:', 'label12': 'Date:', 'label11': 'Time:',
    'mBoxStartup': 'After the server starts', 'labelDelay': 'Delay in minutes:', 'groupBox3': 'Interval',
    'label3': 'Every', 'label2': 'hours', 'mBoxHourly': 'Start', 'label1': 'minutes past the hour',
    'groupBox4': 'Interval', 'label4': 'Every', 'label5': 'days', 'mBoxDaily': 'Start time',
    'groupBox5': 'Interval', 'label6': 'Every', 'label7': 'weeks', 'groupBox1': 'Days and start time',
    'groupBox7': 'Interval', 'label9': 'Every', 'label10': 'months', 'groupBox6': 'Day',
    'mRadioMonthlyDay': 'Day', 'mRadioMonthlyWeek': 'The', 'label8': 'of the month', 'groupBox2': 'Start time'}))
TEXTS.update(per_class('HPMemory', {'lblMemInfo1': 'Move the slider or type the memory size.',
    'staticMemInfo2': 'Memory size:', 'staticTriangles': 'The marks under the slider show:',
    'lblGosMin': 'Guest minimum', 'lblGosRec': 'Recommended', 'lblGosPerf': 'Best performance',
    'lblGosMax': 'Guest maximum'}))
TEXTS.update(per_class('HPVirtualCPU', {'mVirtProcLbl': 'Virtual processors:'}))
TEXTS.update(per_class('WzSelectPowerState', {'mBoxDetails': 'Operation', 'mRadioShutdown': 'Shut down the guest',
    'mRadioPoweron': 'Power on', 'mRadioPoweroff': 'Power off'}))
TEXTS.update(per_class('NWzCustomizePage', {'mNoCustBtn': 'Do not customize',
    'mUseSpecBtn': 'Customize with an existing specification:', 'mEditSpec': 'Edit the specification before it is used',
    'mNewSpecBtn': 'Customize now with the customization wizard'}))
TEXTS.update(per_class('WzCustomizeCpuName', {'groupBox1': 'Computer name', 'mEnterName': 'Use this name:',
    'mSuffixName': 'Append a number to make the name unique', 'mUseVmName': "Use the virtual machine's name",
    'mPromptUser': 'Ask for a name when the virtual machine is deployed',
    'mUseCustomGenerator': 'Use a program of the server, with this argument:', 'mLabelDomain': 'Domain name'}))
TEXTS.update(per_class('WzCustomizeSaveSpec', {'mSaveSpec': 'Save this specification for later use', 'mLabel1': 'Name:',
    'mLabel2': 'Description:'}))
TEXTS.update(per_class('WzCustomizeAdminPassword', {'headerlabel': '', 'label1': 'Password:',
    'label2': 'Confirm password:', 'mAutoLogon': 'Log on automatically as the administrator', 'mTimesLabel': 'times'}))
TEXTS.update(per_class('WzCustomizeDomain', {'headerlabel': '', 'mRadioWorkgroup': 'Workgroup:',
    'mRadioDomain': 'Domain:', 'label3': 'An account that may add the computer to the domain:',
    'label1': 'User name:', 'label2': 'Password:', 'label4': 'Confirm password:'}))
TEXTS.update(per_class('WzCustomizeProductLicense', {'headerlabel': '', 'label1': 'Product key:',
    'mIncludeServerLicense': 'Include the server license information',
    'mLabelServerLicenseMode': 'Server license mode:', 'mLabelMaxConnections': 'Maximum connections:'}))
TEXTS.update(per_class('WzCustomizeTimezone', {'label1': 'Time zone:'}))
TEXTS.update(per_class('WzCustomizeOptions', {'mCheckNewSID': 'Generate a new security ID',
    'mCheckDeleteUsers': 'Delete all user accounts', 'labelSID': '', 'labelDelete': ''}))
TEXTS.update(per_class('WzCustomizeCustomSysprep', {'mEnterText': 'Enter the answer file here:',
    'mImportFile': 'Import an answer file:', 'mLocateFileBtn': 'Browse...'}))
TEXTS.update(per_class('WzCustomizeNetworkCustom', {'columnHeaderEx1': 'Adapter', 'columnHeaderEx2': 'Settings',
    'mButtonCustomize': 'Customize...'}))
TEXTS.update(per_class('HWzTypePage', {'staticPickDeviceType': 'Device type:', 'staticGrpInfo': 'Information'}))
TEXTS.update(per_class('HDSelectDiskTypePage', {'mRadioButtonNewDisk': 'Create a new virtual disk',
    'mRadioButtonExisting': 'Use an existing virtual disk', 'mRadioButtonMapped': 'Map a LUN of the storage network',
    'staticLabelNewDisk': '', 'statocLabelExistingDisk': '', 'staticLabelMappedLun': ''}))
TEXTS.update(per_class('HDDiskCapacityPage', {'staticLabelDiskSize': 'Disk size:',
    'mCheckBoxFlat': 'Allocate all the disk space now', 'mCheckBoxSplit': 'Split the disk into files of 2 GB',
    'mCheckBoxWriteThrough': 'Write through to the disk', 'staticGroupBoxDataStore': 'Location',
    'mRadioButtonStoreWithVM': 'Store with the virtual machine',
    'mRadioButtonSpecifyDataStore': 'Store on this datastore:', 'mButtonBrowseDataStore': 'Browse...'}))
TEXTS.update(per_class('DiskModeControl', {'grpModern': 'Mode', 'chkIndep': 'Independent (not in snapshots)',
    'radIndepPers': 'Persistent: changes are kept',
    'radIndepNonPers': 'Nonpersistent: changes are dropped at power off', 'lblIndep': '', 'lblIndepPers': '',
    'lblIndepNonPers': '', 'grpLegacy': 'Mode', 'radPers': 'Persistent', 'radNonPers': 'Nonpersistent',
    'radUndoable': 'Undoable', 'radAppend': 'Append', 'lblPers': '', 'lblNonPers': '', 'lblUndoable': '',
    'lblAppend': ''}))
TEXTS.update(per_class('CdRomConnectionPage', {'staticGroupBoxChoice': 'Connect to',
    'mRadioButtonPhysicalDrive': 'A physical drive', 'mRadioButtonIsoImage': 'An ISO image file',
    'staticLabelChoiceImage': '', 'staticLabelChoiceDrive': ''}))
TEXTS.update(per_class('CdRomDevicePage', {'mRadioButtonClient': 'A drive of this computer (client device)',
    'mRadioButtonHost': 'A drive of the host', 'staticLabelLocation': '',
    'mRadioButtonAtapiEmulation': 'Emulate an IDE drive',
    'mRadioButtonDirectAccess': 'Pass commands straight to the drive', 'staticGroupBoxOnPowerOn': 'Device status'}))
TEXTS.update(per_class('CdRomIsoImagePage', {'staticGroupBoxIsoImage': 'ISO image file'}))
TEXTS.update(per_class('FloppyDiskMediaPage', {'staticGroupBoxFloppy': 'Connect to',
    'mRadioButtonFloppyDrive': 'A physical floppy drive', 'mRadioButtonFileImage': 'An existing floppy image file',
    'mRadioButtonBlankImage': 'A new blank floppy image', 'staticLabelPhysicalFloppy': '', 'staticLabelFileImage': '',
    'staticLabelBlankImage': ''}))
TEXTS.update(per_class('FloppyDiskDrivePage', {'mRadioButtonClient': 'A drive of this computer (client device)',
    'mRadioButtonHost': 'A drive of the host', 'staticLabelLocation': '', 'staticGroupBoxDiskDrives': 'Drive'}))
TEXTS.update(per_class('FloppyDiskImagePage', {'staticGroupBoxFloppyImage': 'Floppy image file',
    'mStaticGroupBoxStatus': 'Device status'}))
TEXTS.update(per_class('EthernetConnectionPage', {'staticGroupBoxNetworkConnections': 'Network connection',
    'mRadioButtonNamedNetworks': 'Network:', 'mRadioButtonLegacyNetworks': 'Legacy network:', 'label1': ''}))
TEXTS.update(per_class('HPVirtualDisk', {'grpDiskInfo': 'Disk', 'chkChunky': 'Split into files of 2 GB',
    'chkFlat': 'All its space allocated', 'grpCompatMode': 'Compatibility mode', 'grpRDM': 'Mapped LUN',
    'btnRDMPaths': 'Manage paths...'}))
TEXTS.update(per_class('HPCdrom', {'mRadLegacy': 'Emulate IDE', 'mRadPassthrough': 'Pass through',
    'mChkExclusive': 'Exclusive', 'mGrpBacking': 'Device type', 'mRadClient': 'Client device',
    'mRadHost': 'Host device', 'mRadFile': 'ISO image file:', 'mGrpNode': 'Virtual device node'}))
TEXTS.update(per_class('HPFloppy', {'mConnGroup': 'Device type', 'radClient': 'Client device', 'radHost': 'Host device',
    'radFileExisting': 'Use an existing floppy image:', 'btnBrowseExisting': 'Browse...',
    'radFileNew': 'Create a new floppy image:', 'btnBrowseNew': 'Browse...'}))
TEXTS.update(per_class('HPNic', {'mGrpLegacy': 'Network connection', 'staticLegacyWarning': '', 'mRadNamed': 'Network:',
    'mRadLegacy': 'Legacy network:', 'mGrpModern': 'Network connection', 'staticLabel': 'Network label:',
    'mGrpAdapter': 'Adapter type', 'staticAdapter': 'Current type:', 'mButAdapter': 'Change...', 'staticUpgrade2': '',
    'staticUpgrade3': '', 'staticUpgrade4': '', 'staticUpgrade5': ''}))
TEXTS.update(per_class('HPSCSICntrl', {'mGrpType': 'Type', 'staticType': 'Current type:', 'mBtnType': 'Change...',
    'mGrpSharing': 'SCSI bus sharing', 'mRadNone': 'None', 'mRadVirtual': 'Virtual: with machines on the same host',
    'mRadPhysical': 'Physical: with machines on any host', 'staticSharing': '', 'staticNone': '', 'staticVirtual': '',
    'staticPhysical': ''}))
TEXTS.update(per_class('OPGeneral', {'staticVMName': 'Virtual machine name', 'staticConfigFile': 'Configuration file',
    'staticGosVersion': 'Version:'}))
TEXTS.update(per_class('OPPower', {'grpPower': 'Power buttons',
    'label2': 'What the power off, suspend and reset buttons do:', 'staticStop': '',
    'grpScripts': 'Run guest scripts', 'chkScriptPoweron': 'After powering on', 'chkScriptResume': 'After resuming',
    'chkScriptSuspend': 'Before suspending', 'chkScriptPowerOff': 'Before powering off'}))
TEXTS.update(per_class('OPPowerManagement', {'grpFull': 'When the guest goes to standby',
    'radFullSuspend': 'Suspend the virtual machine',
    'radFullContinue': 'Keep it running; wake it on network use through:', 'static1': '', 'static2': '',
    'grpNoWake': 'When the guest goes to standby', 'radNoWakeSuspend': 'Suspend the virtual machine',
    'radNoWakeContinue': 'Keep it running', 'static3': ''}))
TEXTS.update({(c, k): t for c in ('ResAlloc', 'ResourceAlloc') for k, t in (('mChkBxUnlimitedMax', 'Unlimited'),
                                                                          ('mChkBxAllowGrow', 'Expandable'))})
TEXTS.update(per_class('InventoryContextMenus', {'miVmTemplatize': 'Convert to template',
    'miTemplateConvert': 'Convert to virtual machine', 'miTemplateDeploy': 'Deploy virtual machine',
    'miTemplateClone': 'Clone to template', 'miVmAltCtrlDel': 'Send Ctrl+Alt+Del', 'miVmConsole': 'Open console',
    'miVMPerfReport': 'Performance report', 'miHostPerfReport': 'Performance report',
    'miClusterNewResPool': 'New resource pool', 'miHostShutdown': 'Shut down'}))
TEXTS.update(per_class('NWzNameLocPage', {'lblFolder': 'Folder:', 'lblHostClient': ''}))
TEXTS.update(per_class('NWzMemoryPage', {'staticMemPage': 'Type the memory size or move the slider.',
    'staticTriangles': 'The marks under the slider show:', 'lblGosMax': 'Guest maximum'}))
TEXTS.update(per_class('BWzVDiskCapPage', {'label3': 'Datastore:', 'label4': 'Free space (GB):',
    'label1': 'Disk size:', 'chkFlat': 'Allocate all the disk space now',
    'lblFlat1': 'Otherwise the disk file grows as the guest writes to it.', 'lblFlat2': '',
    'chkChunky': 'Split the disk into files of 2 GB', 'lblChunky': '', 'chkThin': 'Thin disk', 'lblThin': ''}))


def string_value(u, n, prop):
    if prop == 'Text':
        if told(n) is not None:
            return told(n)
        if n.name == '$this':
            return title(u.cls)
        return n.text + ':' if n.paired and n.text else n.text
    if prop == 'Title':
        return sentence(plain(strip_roles(words(n.name), 'form', n.typ), 'form'))
    if prop == 'Filter':
        return 'All files (*.*)|*.*'
    m = re.match(r'Items(\d*)$', prop)
    if m:
        i = int(m.group(1) or 0)
        items = ITEMS.get((u.cls, n.name), [])
        return items[i] if i < len(items) else 'Item %d' % (i + 1)
    return ''       # AccessibleName/Description, tool tips, SetError texts


def sentence_label(n):
    """A label named for a sentence (mHelpText, mLabelConnectionInstruction, staticInfo)."""
    return not n.dock and any(w.lower().rstrip('s') in SENTENCES for w in words(n.name))


def told(n):
    """The TEXTS entry of a control: by manifest where two classes share a name, else by class."""
    return TEXTS.get((n.manifest, n.name), TEXTS.get((n.cls, n.name)))


def texts(n):
    for k in n.kids:
        texts(k)
    n.text = caption(n) if n.kind in ('label', 'button', 'check', 'radio', 'group', 'page', 'menu', 'column') else ''
    paired = pairs(n.kids)
    for k in n.kids:                      # an intro, help or info text (intro1): the name doesn't tell it
        free = [w.lower() for w in strip_roles(words(k.name), k.kind, k.typ) if not w.isdigit()]
        if k.kind == 'label' and k not in paired and (' '.join(free) in FREE_TEXTS or free[-1:] == ['dropdown'] or
                                                       len(free) > 1 and free[-1] in ('desc', 'explanation', 'intro')):
            k.text = ''
        k.text, k.room = ('', k.text) if k.filled else (k.text, '')   # a label the code fills stays empty
        k.text = k.text if told(k) is None else told(k)


def keys(u, nodes):
    """Every key the method reads, with ApplyResources targets given the designer's usual keys."""
    out = dict(u.reads)
    for obj, prefix in u.applies:
        n = nodes.get(obj)
        if obj == '$this':
            out.update({'$this.ClientSize': 'Size', '$this.Text': 'string'})
        elif n and n.kind == 'column':
            out.update({prefix + '.Text': 'string', prefix + '.Width': 'int'})
        elif n and n.kind == 'menu':
            out[prefix + '.Text'] = 'string'
        elif n:
            out.update({prefix + '.Location': 'Point', prefix + '.Size': 'Size', prefix + '.TabIndex': 'int'})
            if (u.cls, obj) in DOCKS:
                out[prefix + '.Dock'] = 'DockStyle'
            if n.text:
                out[prefix + '.Text'] = 'string'
    return out


def resx(u):
    nodes = build_tree(u.chain + [u])
    for n in nodes.values():
        if not n.parent:
            texts(n)
    for i, n in enumerate(sorted(nodes.values(), key=lambda n: n.order)):
        n.tab = i
    measure(nodes['$this'])
    alias = {p: nodes.get(o) for o, p in u.applies}
    lines, ks = {}, keys(u, nodes)
    placed = {}                          # a base class's own controls keep the place and text it gives them
    for b in u.chain:
        placed.update({(c, 'Text'): '' for c in b.types if not b.cls})     # built in code, without a .resx
        placed.update({k: v for k, v in b.places.items() if k[0] in b.types})
    for key, cast in ks.items():
        obj, _, prop = key.rpartition('.')
        n = alias.get(obj) or nodes.get(obj) or Node(obj, None, 0)
        v = value(u, n, prop, cast)
        if v is not None and (obj, prop) in placed:
            v = placed[(obj, prop)], v[1]
        if v is not None and (u.cls, key) in VALUES:
            v = VALUES[(u.cls, key)], v[1]
        if v is None:
            continue
        typ = ' type="%s"' % v[1] if v[1] else ' mimetype="%s"' % BINARY if v[0] is LIST_ITEM else ''
        lines[key] = '  <data name="%s"%s><value>%s</value></data>' % (escape(key, {'"': '&quot;'}), typ,
                                                                     escape(v[0]))
    return lines, overlaps(nodes['$this']), ks


BINARY = 'application/x-microsoft.net.object.binary.base64'
# new ListViewItem("") as Mono's BinaryFormatter writes it
LIST_ITEM = ''.join('''
AAEAAAD/////AQAAAAAAAAAMAgAAAFdTeXN0ZW0uV2luZG93cy5Gb3JtcywgVmVyc2lvbj00LjAuMC4wLCBDdWx0dXJlPW5ldXRy
YWwsIFB1YmxpY0tleVRva2VuPWI3N2E1YzU2MTkzNGUwODkMAwAAAFFTeXN0ZW0uRHJhd2luZywgVmVyc2lvbj00LjAuMC4wLCBD
dWx0dXJlPW5ldXRyYWwsIFB1YmxpY0tleVRva2VuPWIwM2Y1ZjdmMTFkNTBhM2EFAQAAACFTeXN0ZW0uV2luZG93cy5Gb3Jtcy5M
aXN0Vmlld0l0ZW0JAAAABFRleHQERm9udApJbWFnZUluZGV4B0NoZWNrZWQPU3RhdGVJbWFnZUluZGV4F1VzZUl0ZW1TdHlsZUZv
clN1Ykl0ZW1zCUJhY2tDb2xvcglGb3JlQ29sb3IISW1hZ2VLZXkBBAAAAAAEBAETU3lzdGVtLkRyYXdpbmcuRm9udAMAAAAIAQgB
FFN5c3RlbS5EcmF3aW5nLkNvbG9yAwAAABRTeXN0ZW0uRHJhd2luZy5Db2xvcgMAAAACAAAABgQAAAAACQUAAAD/////AP////8B
Bfr///8UU3lzdGVtLkRyYXdpbmcuQ29sb3IEAAAABG5hbWUFdmFsdWUKa25vd25Db2xvcgVzdGF0ZQEAAAAJBwcDAAAACgAAAAAA
AAAAGAABAAH5////+v///woAAAAAAAAAABoAAQAJBAAAAAUFAAAAE1N5c3RlbS5EcmF3aW5nLkZvbnQEAAAABE5hbWUEU2l6ZQVT
dHlsZQRVbml0AQAEBAsYU3lzdGVtLkRyYXdpbmcuRm9udFN0eWxlAwAAABtTeXN0ZW0uRHJhd2luZy5HcmFwaGljc1VuaXQDAAAA
AwAAAAYJAAAAC0RlamFWdSBTYW5zAAAEQQX2////GFN5c3RlbS5EcmF3aW5nLkZvbnRTdHlsZQEAAAAHdmFsdWVfXwAIAwAAAAAA
AAAF9f///xtTeXN0ZW0uRHJhd2luZy5HcmFwaGljc1VuaXQBAAAAB3ZhbHVlX18ACAMAAAADAAAACw=='''.split())

HEADER = '''<?xml version="1.0" encoding="utf-8"?>
<root>
  <resheader name="resmimetype"><value>text/microsoft-resx</value></resheader>
  <resheader name="version"><value>2.0</value></resheader>
  <resheader name="reader"><value>System.Resources.ResXResourceReader, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>
  <resheader name="writer"><value>System.Resources.ResXResourceWriter, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>
'''

# ---------------------------------------------------------------- main


def main():
    units, bases = [], {}
    for cs in sorted((PART / 'src').rglob('*.cs')):
        units += parse(cs)
        bases.update(class_bases(cs))
    known = {u.owner: u for u in units[::-1]}
    for u in units:                      # base classes first: inherited controls keep their parents
        base = base_of(u.owner, bases, known)
        while base and base not in u.chain + [u]:
            u.chain.insert(0, base)
            base = base_of(base.owner, bases, known)
    by_manifest, files, dump, total, bad = {}, {}, [], 0, []
    for u in units:
        if u.cls:
            by_manifest.setdefault(u.manifest, []).append(u)
    for manifest, us in sorted(by_manifest.items()):
        us.sort(key=lambda u: -len(u.reads) - len(u.applies))      # the fullest reader lays out first
        path = us[0].cs.parent / (us[0].cls + '.resx')
        if path in files:
            sys.exit('error: %s wanted by %s and %s' % (path, files[path], manifest))
        files[path], lines, casts, ctl = manifest, {}, {}, {}
        for u in us:                     # several methods reading one manifest share its keys
            more, over, ks = resx(u)
            for k, c in ks.items():
                ctl.setdefault(k, u.types.get(k.rpartition('.')[0], ''))
                if casts.setdefault(k, c).rpartition('.')[2] != c.rpartition('.')[2]:
                    print('conflict: %s: %s read as %s and %s' % (manifest, k, casts[k], c))
            lines = {**more, **lines}
            bad += [(manifest, a, b) for a, b in over]
            dump += ['%s\t@%s\t%s' % (manifest, p, u.types.get(o, '')) for o, p in u.applies]
            if u is not us[0]:
                print('note: %s is read in %s too' % (manifest, u.cs.relative_to(PART)))
        dump += ['%s\t%s\t%s\t%s' % (manifest, k, c, ctl[k]) for k, c in casts.items()]
        text = HEADER + '\n'.join(lines.values()) + '\n</root>\n'
        path.write_text(text, encoding='utf-8')
        total += len(text.encode())
    items = '\n'.join('    <EmbeddedResource Update="%s" LogicalName="%s.resources" />'
                      % (p.relative_to(PART), m) for p, m in sorted(files.items()))
    (PART / 'Resx.targets').write_text(
        '<Project>\n  <!-- Written by tools/resxgen/resxgen.py: the manifest name each form\'s ResourceManager '
        'asks for. -->\n  <ItemGroup>\n%s\n  </ItemGroup>\n</Project>\n' % items, encoding='utf-8')
    for m, a, b in bad:
        print('overlap: %s: %s / %s' % (m, a, b))
    print('%d .resx files, %d bytes, %d keys; layout check: %d overlapping sibling pairs'
          % (len(files), total, sum(1 for d in dump if '\t@' not in d), len(bad)))
    if '--dump' in sys.argv:
        Path(sys.argv[sys.argv.index('--dump') + 1]).write_text('\n'.join(dump) + '\n')


if __name__ == '__main__':
    main()
